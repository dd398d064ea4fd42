/*
 * Holds one optional Height string as the model that a Razor view receives.
 */
namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelUwbOnlinePersonTableHomeWidget;


public class TunnelUwbOnlinePersonTableHomeWidgetViewModel
{
    public string? Height { get; set; }
}
