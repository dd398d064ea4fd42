/*
 * Renders the large home widget from a tunnel positioning info object, which also decides which
 * Razor view is used. The attribute brings in Echarts, the SignalR client and a face event script,
 * and it asks ABP to initialize the widget automatically.
 */
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;
using Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningBigHomeWidget;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Packages.SignalR;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Echarts;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningBigHomeWidget;

[Widget(
    ScriptTypes = new[] { typeof(EchartsScriptContributor), typeof(SignalRBrowserScriptContributor) },
    ScriptFiles = ["/zalvotia/ics/face/libs/js/faceEvent.js", "/Components/TunnelPositioning/TunnelPositioningBigHomeWidget/index.js"],
    StyleFiles = ["/Components/TunnelPositioning/TunnelPositioningBigHomeWidget/index.css"],
    AutoInitialize = true)]
public class TunnelPositioningBigHomeWidgetViewComponent : AbpViewComponent
{
    // Invoke is synchronous. info must not be null, because reading HomeStyle on a null info
    // throws.
    public IViewComponentResult Invoke(TunnelPositioningInfoDto info)
    {
        var model = new TunnelPositioningBigHomeWidgetViewModel()
        {
            Info = info
        };
        // The view file name comes from the string form of HomeStyle; for example, a HomeStyle of
        // Default selects Default.cshtml. Each style value therefore needs a matching file in this
        // folder.
        return View($"~/Components/TunnelPositioning/TunnelPositioningBigHomeWidget/{info.HomeStyle}.cshtml", model);
    }
}
