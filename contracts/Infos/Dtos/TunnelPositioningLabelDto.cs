using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

/// <summary>
/// A positioning tag of a site, worn by an employee.
/// </summary>
public class TunnelPositioningLabelDto : EntityDto<Guid>
{
    public Guid InfoId { get; set; }

    public string Code { get; set; }

    public string Name { get; set; }

    public Guid? EmployeeId { get; set; }

    public string Remark { get; set; }
}
