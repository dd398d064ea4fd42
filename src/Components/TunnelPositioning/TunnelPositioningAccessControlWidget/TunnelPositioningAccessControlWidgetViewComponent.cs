/*
 * Renders the access-control widget. The component copies the caller's style string and detail
 * flag into a view model and returns a fixed Razor view, and the attribute lists the widget's
 * script and stylesheet.
 */
using Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningAccessControlWidget;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningAccessControlWidget;

[Widget(
    ScriptFiles = ["/Components/TunnelPositioning/TunnelPositioningAccessControlWidget/index.js"],
    StyleFiles = ["/Components/TunnelPositioning/TunnelPositioningAccessControlWidget/index.css"])]
public class TunnelPositioningAccessControlWidgetViewComponent : AbpViewComponent
{
    /// <summary>
    /// Omitted arguments fall back to height:27rem and showDetail true.
    /// </summary>
    public async Task<IViewComponentResult> InvokeAsync(string style = "height:27rem", bool showDetail = true)
    {
        var model = new TunnelPositioningAccessControlWidgetWidgetViewModel()
        {
            Style = style,
            ShowDetail = showDetail,
        };

        return View("~/Components/TunnelPositioning/TunnelPositioningAccessControlWidget/Default.cshtml", model);
    }
}
