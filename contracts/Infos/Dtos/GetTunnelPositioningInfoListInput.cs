using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

/// <summary>
/// Sites whose name contains Name; an empty value is not applied.
/// </summary>
public class GetTunnelPositioningInfoListInput : PagedResultRequestDto
{
    public string Name { get; set; }
}
