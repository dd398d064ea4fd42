/*
 * EF Core context with one table per entity of the module; the application module registers it
 * against SQLite, and every record service reads and writes through it, mostly by Set<TEntity>().
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.TunnelPositioning.Infos;

namespace Zalvotia.Ics.TunnelPositioning.EntityFrameworkCore;

public class TunnelPositioningDbContext : DbContext
{
    public DbSet<TunnelPositioningInfo> TunnelPositioningInfos { get; set; }

    public DbSet<TunnelPositioningLabel> TunnelPositioningLabels { get; set; }

    public DbSet<TunnelPositioningCar> TunnelPositioningCars { get; set; }

    public DbSet<TunnelPositioningDailyProgress> TunnelPositioningDailyProgresses { get; set; }

    public DbSet<TunnelPositioningMenber> TunnelPositioningMenbers { get; set; }

    public TunnelPositioningDbContext(DbContextOptions<TunnelPositioningDbContext> options) : base(options)
    {
    }
}
