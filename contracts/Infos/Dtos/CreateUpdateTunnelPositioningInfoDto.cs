/*
 * Site fields used for both create and update, so an update replaces all four.
 */
namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

public class CreateUpdateTunnelPositioningInfoDto
{
    public string Name { get; set; }

    public string HomeStyle { get; set; }

    public string LeftDeviceNo { get; set; }

    public string RightDeviceNo { get; set; }
}
