/*
 * A machine row; by EF Core convention InfoId is the foreign key behind Info, which is filled only
 * when a query includes it, as the car service's Query does.
 */
using Zalvotia.Ics.TunnelPositioning.Enums;

namespace Zalvotia.Ics.TunnelPositioning.Infos;

/// <summary>
/// A machine working at a site.
/// </summary>
public class TunnelPositioningCar : TunnelPositioningEntity
{
    public Guid InfoId { get; set; }

    public TunnelPositioningInfo Info { get; set; }

    public string Name { get; set; }

    public TunnelPositioningLeftRight LeftRight { get; set; }

    public TunnelPositioningCarType CarType { get; set; }

    public int Position { get; set; }

    public string Remark { get; set; }
}
