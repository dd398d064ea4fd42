/*
 * Renders the tunnel progress number widget with only a caller-supplied CSS style, height:8rem by
 * default; no data is loaded on the server.
 */
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelRealTimeBigHomeWidget;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelProgressNumberHomeWidget;

[Widget(ScriptFiles = new[] { "/Components/TunnelPositioning/TunnelProgressNumberHomeWidget/index.js" },
    StyleFiles = new[] { "/Components/TunnelPositioning/TunnelProgressNumberHomeWidget/index.css" })]
public class TunnelProgressNumberHomeWidgetViewComponent : AbpViewComponent
{
    public async Task<IViewComponentResult> InvokeAsync(string style = "height:8rem")
    {
        var model = new TunnelProgressNumberHomeWidgetViewModel
        {
            Style = style
        };
        return View($"~/Components/TunnelPositioning/TunnelProgressNumberHomeWidget/Default.cshtml", model);
    }
}

/// <summary>
/// Style has no initializer, so it is null unless InvokeAsync or another caller sets it; the view
/// gets the string exactly as passed.
/// </summary>
public class TunnelProgressNumberHomeWidgetViewModel
{
    public string Style { get; set; }
}
