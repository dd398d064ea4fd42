/*
 * Holds the detail flag and style string. The component always sets Style, so the height:23rem
 * initializer applies only when Style is never assigned.
 */
namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelGasHomeWidget;

public class TunnelGasHomeWidgetViewModel
{
    public bool ShowDetail { get; set; }

    public string Style { get; set; } = "height:23rem";
}
