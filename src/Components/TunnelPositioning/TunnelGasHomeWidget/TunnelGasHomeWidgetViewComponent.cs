/*
 * Renders the gas home widget. The attribute makes ABP include this widget's script and
 * stylesheet. The component copies the caller's style and detail flag into a view model and
 * returns one fixed Razor view.
 */
using Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelGasHomeWidget;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelGasHomeWidget;

[Widget(
    ScriptFiles = ["/Components/TunnelPositioning/TunnelGasHomeWidget/index.js"],
    StyleFiles = ["/Components/TunnelPositioning/TunnelGasHomeWidget/index.css"])]
public class TunnelGasHomeWidgetViewComponent : AbpViewComponent
{
    /// <summary>
    /// Each argument is optional, so a call with no arguments renders at height:18rem with details
    /// shown.
    /// </summary>
    public async Task<IViewComponentResult> InvokeAsync(string style = "height:18rem", bool showDetail = true)
    {
        var model = new TunnelGasHomeWidgetViewModel()
        {
            Style = style,
            ShowDetail = showDetail,
        };

        return View("~/Components/TunnelPositioning/TunnelGasHomeWidget/Default.cshtml", model);
    }
}
