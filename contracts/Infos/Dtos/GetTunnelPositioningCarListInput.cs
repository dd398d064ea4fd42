using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.TunnelPositioning.Enums;

namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

/// <summary>
/// Machines of the site, by tube, name (contains) and type; an empty value is not applied.
/// </summary>
public class GetTunnelPositioningCarListInput : PagedResultRequestDto
{
    public Guid? InfoId { get; set; }

    public TunnelPositioningLeftRight? LeftRight { get; set; }

    public string Name { get; set; }

    public TunnelPositioningCarType? CarType { get; set; }
}
