/*
 * Renders the large real-time tunnel widget for one info record, fetched by id from the injected
 * app service and passed to the view with a caller-supplied style.
 */
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;
using Zalvotia.Ics.TunnelPositioning.Infos;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelRealTimeBigHomeWidget;

[Widget(ScriptFiles = new[] { "/Components/TunnelPositioning/TunnelRealTimeBigHomeWidget/index.js" },
    StyleFiles = new[] { "/Components/TunnelPositioning/TunnelRealTimeBigHomeWidget/index.css" })]
public class TunnelRealTimeBigHomeWidgetViewComponent : AbpViewComponent
{
    private readonly ITunnelPositioningInfoAppService _infoService;
    public TunnelRealTimeBigHomeWidgetViewComponent(ITunnelPositioningInfoAppService infoService)
    {
        _infoService = infoService;
    }
    // The record is loaded on every render with no error handling, so a failure from GetAsync
    // propagates to the caller. The empty default for style matches the model's own initializer.
    public async Task<IViewComponentResult> InvokeAsync(Guid infoId, string style = "", bool showDetail = true)
    {
        var info = await _infoService.GetAsync(infoId);
        var model = new TunnelRealTimeBigHomeWidgetViewModel
        {
            Style = style,
            Info = info,
        };
        return View($"~/Components/TunnelPositioning/TunnelRealTimeBigHomeWidget/Default.cshtml", model);
    }
}

public class TunnelRealTimeBigHomeWidgetViewModel
{
    public string Style { get; set; } = "";

    public TunnelPositioningInfoDto Info { get; set; }
}
