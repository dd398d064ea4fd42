/*
 * Renders the tunnel progress widget for one info record. InvokeAsync loads that record by id
 * through the injected app service and passes it to the view with a caller-supplied style, and the
 * widget pulls in the ECharts script along with its own files.
 */
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;
using Zalvotia.Ics.TunnelPositioning.Infos;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Echarts;
using Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelRealTimeBigHomeWidget;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelProgressHomeWidget;

[Widget(ScriptTypes = new[] { typeof(EchartsScriptContributor) },
    ScriptFiles = new[] { "/Components/TunnelPositioning/TunnelProgressHomeWidget/index.js" },
    StyleFiles = new[] { "/Components/TunnelPositioning/TunnelProgressHomeWidget/index.css" })]
public class TunnelProgressHomeWidgetViewComponent : AbpViewComponent
{
    private readonly ITunnelPositioningInfoAppService _infoService;
    public TunnelProgressHomeWidgetViewComponent(ITunnelPositioningInfoAppService infoService)
    {
        _infoService = infoService;
    }
    // GetAsync runs on every render with no fallback, so any exception it raises for the given
    // infoId surfaces from this call. An omitted style leaves Style as an empty string.
    public async Task<IViewComponentResult> InvokeAsync(Guid infoId, string style = "")
    {
        var info = await _infoService.GetAsync(infoId);
        var model = new TunnelProgressHomeWidgetViewModel
        {
            Style = style,
            Info = info,
        };
        return View($"~/Components/TunnelPositioning/TunnelProgressHomeWidget/Default.cshtml", model);
    }
}

public class TunnelProgressHomeWidgetViewModel
{
    public string Style { get; set; } = "";

    public TunnelPositioningInfoDto Info { get; set; }
}
