/*
 * Input for a new tag; Code is set only here, as updates do not carry it.
 */
namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

public class CreateTunnelPositioningLabelDto
{
    public Guid InfoId { get; set; }

    public string Code { get; set; }

    public string Name { get; set; }

    public Guid? EmployeeId { get; set; }

    public string Remark { get; set; }
}
