/*
 * Carries the map widget's style string, which is empty unless it is set.
 */
namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelMap3DWidget;

public class TunnelMap3DWidgetViewModel
{
    public string Style { get; set; } = "";

}
