/*
 * Update input for a member; the member's site stays unchanged.
 */
namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

public class UpdateTunnelPositioningMenberDto
{
    public string Name { get; set; }

    public string Phone { get; set; }

    public string Remark { get; set; }
}
