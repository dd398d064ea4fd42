/*
 * Input holding a site id and a name for a project.
 */
namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

public class CreateTunnelPositioningProjectInfoDto
{
    public Guid InfoId { get; set; }

    public string Name { get; set; }
}
