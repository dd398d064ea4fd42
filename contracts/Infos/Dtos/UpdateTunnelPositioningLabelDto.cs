namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

/// <summary>
/// The code of a tag is not changed after creation.
/// </summary>
public class UpdateTunnelPositioningLabelDto
{
    public string Name { get; set; }

    public Guid? EmployeeId { get; set; }

    public string Remark { get; set; }
}
