/*
 * Carries only the style string; with no initializer, Style is null unless it is set.
 */
namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningAccessControlCountHomeWidget;

public class TunnelPositioningAccessControlCountHomeWidgetViewModel
{
    public string Style { get; set; }
}
