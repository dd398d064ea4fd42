/*
 * Renders the UWB online count widget with only a caller-supplied CSS style, height:8rem by
 * default; the server loads no counts itself.
 */
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelRealTimeBigHomeWidget;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelUwbOnlineCountHomeWidget;

[Widget(ScriptFiles = new[] { "/Components/TunnelPositioning/TunnelUwbOnlineCountHomeWidget/index.js" },
    StyleFiles = new[] { "/Components/TunnelPositioning/TunnelUwbOnlineCountHomeWidget/index.css" })]
public class TunnelUwbOnlineCountHomeWidgetViewComponent : AbpViewComponent
{
    public async Task<IViewComponentResult> InvokeAsync(string style = "height:8rem")
    {
        var model = new TunnelUwbOnlineCountHomeWidgetViewModel
        {
            Style = style
        };
        return View($"~/Components/TunnelPositioning/TunnelUwbOnlineCountHomeWidget/Default.cshtml", model);
    }
}

/// <summary>
/// Style has no initializer, so a model built elsewhere carries null instead of the height:8rem
/// default.
/// </summary>
public class TunnelUwbOnlineCountHomeWidgetViewModel
{
    public string Style { get; set; }
}
