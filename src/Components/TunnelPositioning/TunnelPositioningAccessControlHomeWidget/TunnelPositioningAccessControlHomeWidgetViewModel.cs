/*
 * Holds the overall height and, for the face and Cpsb sections, an item count and a height. None
 * of them has a default, so unset strings are null and unset counts are zero.
 */
namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningAccessControlHomeWidget;

public class TunnelPositioningAccessControlHomeWidgetViewModel
{
    public string Height { get; set; }
    public string FaceHeight { get; set; }

    public string CpsbHeight { get; set; }
    public int FaceCount { get; set; }
    public int CpsbCount { get; set; }
}
