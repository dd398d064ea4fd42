/*
 * A site row; cars, tags, daily progress and members point to it by their InfoId.
 */
namespace Zalvotia.Ics.TunnelPositioning.Infos;

/// <summary>
/// A tunnel site.
/// </summary>
public class TunnelPositioningInfo : TunnelPositioningEntity
{
    public string Name { get; set; }

    public string HomeStyle { get; set; }

    public string LeftDeviceNo { get; set; }

    public string RightDeviceNo { get; set; }
}
