using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

/// <summary>
/// Members of the site; no site means every site.
/// </summary>
public class GetTunnelPositioningMenberListInput : PagedResultRequestDto
{
    public Guid? InfoId { get; set; }
}
