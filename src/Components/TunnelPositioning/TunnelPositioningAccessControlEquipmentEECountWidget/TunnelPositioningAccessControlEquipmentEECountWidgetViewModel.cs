/*
 * View model for the widget's detail toggle and style; whenever the component builds it, the
 * height:23rem initializer is replaced.
 */
namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningAccessControlEquipmentEECountWidget;

public class TunnelPositioningAccessControlEquipmentEECountWidgetViewModel
{
    public bool ShowDetail { get; set; }

    public string Style { get; set; } = "height:23rem";
}
