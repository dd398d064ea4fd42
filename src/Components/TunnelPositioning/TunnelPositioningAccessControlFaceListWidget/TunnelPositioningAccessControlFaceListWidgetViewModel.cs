/*
 * Carries the list height and item count; unless they are set, Height stays null and Count stays
 * zero.
 */
namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningAccessControlFaceListWidget;

public class TunnelPositioningAccessControlFaceListWidgetViewModel
{
    public string Height { get; set; }
    public int Count { get; set; }
}
