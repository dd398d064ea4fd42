using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.TunnelPositioning.Enums;

namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

/// <summary>
/// A distance measured at one end of a site.
/// </summary>
public class TunnelPositioningDistanceDto : EntityDto<Guid>
{
    public Guid InfoId { get; set; }

    public TunnelPositioningHole Hole { get; set; }

    public decimal Distance { get; set; }
}
