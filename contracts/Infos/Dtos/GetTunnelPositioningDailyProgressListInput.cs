using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

/// <summary>
/// Daily progress of the site; no site means every site.
/// </summary>
public class GetTunnelPositioningDailyProgressListInput : PagedResultRequestDto
{
    public Guid? InfoId { get; set; }
}
