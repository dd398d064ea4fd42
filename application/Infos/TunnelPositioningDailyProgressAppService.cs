/*
 * Daily progress records on the generic CRUD service; reads include the site so the DTO gets
 * InfoName, and the list is narrowed only by site.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.TunnelPositioning.EntityFrameworkCore;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos;

public class TunnelPositioningDailyProgressAppService
    : TunnelPositioningCrudAppService<TunnelPositioningDailyProgress, TunnelPositioningDailyProgressDto, CreateTunnelPositioningDailyProgressDto, UpdateTunnelPositioningDailyProgressDto, GetTunnelPositioningDailyProgressListInput>,
        ITunnelPositioningDailyProgressAppService
{
    public TunnelPositioningDailyProgressAppService(TunnelPositioningDbContext dbContext, IObjectMapper<TunnelPositioningApplicationModule> objectMapper)
        : base(dbContext, objectMapper)
    {
    }

    protected override IQueryable<TunnelPositioningDailyProgress> Query() => DbContext.Set<TunnelPositioningDailyProgress>().Include(e => e.Info);

    /// <summary>
    /// A missing InfoId leaves the filter off, so the list spans every site in creation order,
    /// paged like the other lists.
    /// </summary>
    protected override IQueryable<TunnelPositioningDailyProgress> ApplyFilter(IQueryable<TunnelPositioningDailyProgress> query, GetTunnelPositioningDailyProgressListInput input) =>
        query.WhereIf(input.InfoId.HasValue, e => e.InfoId == input.InfoId);
}
