/*
 * Renders the access-control count widget. The component copies the caller's style and detail flag
 * into a view model and returns a fixed Razor view, and ABP bundles the widget's script and
 * stylesheet.
 */
using Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningAccessControlCountWidget;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningAccessControlCountWidget;

[Widget(
    ScriptFiles = ["/Components/TunnelPositioning/TunnelPositioningAccessControlCountWidget/index.js"],
    StyleFiles = ["/Components/TunnelPositioning/TunnelPositioningAccessControlCountWidget/index.css"])]
public class TunnelPositioningAccessControlCountWidgetViewComponent : AbpViewComponent
{
    /// <summary>
    /// A default applies to each omitted argument on its own, so passing only style still shows
    /// details.
    /// </summary>
    public async Task<IViewComponentResult> InvokeAsync(string style = "height:27rem", bool showDetail = true)
    {
        var model = new TunnelPositioningAccessControlCountWidgetViewModel()
        {
            Style = style,
            ShowDetail = showDetail,
        };

        return View("~/Components/TunnelPositioning/TunnelPositioningAccessControlCountWidget/Default.cshtml", model);
    }
}
