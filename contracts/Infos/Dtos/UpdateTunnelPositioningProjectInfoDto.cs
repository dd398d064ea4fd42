/*
 * Update input holding only a project name.
 */
namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

public class UpdateTunnelPositioningProjectInfoDto
{
    public string Name { get; set; }
}
