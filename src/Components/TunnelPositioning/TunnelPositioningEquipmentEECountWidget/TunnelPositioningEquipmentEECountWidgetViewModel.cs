/*
 * Holds the detail flag and style string; the height:23rem initializer applies only when Style is
 * never assigned.
 */
namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningEquipmentEECountWidget;

public class TunnelPositioningEquipmentEECountWidgetViewModel
{
    public bool ShowDetail { get; set; }

    public string Style { get; set; } = "height:23rem";
}
