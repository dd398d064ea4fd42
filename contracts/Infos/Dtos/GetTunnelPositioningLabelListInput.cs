using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

/// <summary>
/// Tags of the site, by code (contains) and employee; an empty value is not applied.
/// </summary>
public class GetTunnelPositioningLabelListInput : PagedResultRequestDto
{
    public Guid? InfoId { get; set; }

    public string Code { get; set; }

    public Guid? EmployeeId { get; set; }
}
