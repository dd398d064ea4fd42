/*
 * Holds the detail flag and style string for the access-control widget view; ShowDetail starts
 * false until it is set.
 */
namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningAccessControlWidget;

public class TunnelPositioningAccessControlWidgetWidgetViewModel
{
    public bool ShowDetail { get; set; }

    public string Style { get; set; } = "height:23rem";
}
