/*
 * Renders the access-control count home widget. ABP includes its script and stylesheet, and the
 * component wraps the caller's style string in a view model for one fixed Razor view.
 */
using Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningAccessControlCountHomeWidget;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningAccessControlCountHomeWidget;

[Widget(
    ScriptFiles = ["/Components/TunnelPositioning/TunnelPositioningAccessControlCountHomeWidget/index.js"],
    StyleFiles = ["/Components/TunnelPositioning/TunnelPositioningAccessControlCountHomeWidget/index.css"])]
public class TunnelPositioningAccessControlCountHomeWidgetViewComponent : AbpViewComponent
{
    /// <summary>
    /// Callers can pass their own style, for example height:12rem; without one, the view gets
    /// height:8rem.
    /// </summary>
    public async Task<IViewComponentResult> InvokeAsync(string style = "height:8rem")
    {
        var model = new TunnelPositioningAccessControlCountHomeWidgetViewModel()
        {
            Style = style,
        };

        // The app-relative ~ path names the view file directly, so the view is not looked up from
        // the component's name.
        return View("~/Components/TunnelPositioning/TunnelPositioningAccessControlCountHomeWidget/Default.cshtml", model);
    }
}
