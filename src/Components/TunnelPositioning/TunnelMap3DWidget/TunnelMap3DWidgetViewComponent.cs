/*
 * Renders the 3D tunnel map widget. The attribute adds the SignalR browser client and a shared
 * tunnel script ahead of the widget's own script and stylesheet, and the component passes only the
 * style string to a fixed view.
 */
using Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelMap3DWidget;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Volo.Abp.AspNetCore.Mvc.UI.Packages.SignalR;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelMap3DWidget;

/// <summary>
/// ABP adds script files in the listed order, so the shared tunnel.js comes before index.js.
/// </summary>
[Widget(
    ScriptTypes = new[] { typeof(SignalRBrowserScriptContributor) },
    ScriptFiles = ["/libs/ics/tunnel3d/js/tunnel.js", "/Components/TunnelPositioning/TunnelMap3DWidget/index.js"],
    StyleFiles = ["/Components/TunnelPositioning/TunnelMap3DWidget/index.css"])]
public class TunnelMap3DWidgetViewComponent : AbpViewComponent
{
    // Only style reaches the model, and it defaults to an empty string.
    public async Task<IViewComponentResult> InvokeAsync(string style = "", bool showDetail = true)
    {
        var model = new TunnelMap3DWidgetViewModel()
        {
            Style = style,
        };

        return View("~/Components/TunnelPositioning/TunnelMap3DWidget/Default.cshtml", model);
    }
}
