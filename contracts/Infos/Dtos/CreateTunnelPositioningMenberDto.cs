/*
 * Input for a new member of a site, mapped onto TunnelPositioningMenber by the profile.
 */
namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

public class CreateTunnelPositioningMenberDto
{
    public Guid InfoId { get; set; }

    public string Name { get; set; }

    public string Phone { get; set; }

    public string Remark { get; set; }
}
