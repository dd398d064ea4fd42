/*
 * Renders the map count widget from a caller-supplied CSS style and a detail flag only; no data is
 * loaded on the server.
 */
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningMemberHomeWidget;
using Microsoft.Extensions.Localization;
using Zalvotia.Ics.TunnelPositioning.Localization;
using Volo.Abp.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningMapCountWidget;

[Widget(ScriptFiles = new[] { "/Components/TunnelPositioning/TunnelPositioningMapCountWidget/index.js" },
    StyleFiles = new[] { "/Components/TunnelPositioning/TunnelPositioningMapCountWidget/index.css" })]
public class TunnelPositioningMapCountWidgetViewComponent : AbpViewComponent
{
    // Style is copied into the model as given, as a full CSS declaration such as the default
    // height:31rem. Passing null yields a null Style, not the model's height:23rem initializer,
    // and ShowDetail defaults to true here although the model's own default is false.
    public async Task<IViewComponentResult> InvokeAsync(string style = "height:31rem", bool showDetail = true)
    {
        var model = new TunnelPositioningMapCountWidgetViewModel
        {
            Style = style,
            ShowDetail = showDetail
        };
        return View($"~/Components/TunnelPositioning/TunnelPositioningMapCountWidget/Default.cshtml", model);
    }

   
}

public class TunnelPositioningMapCountWidgetViewModel
{

    public string Style { get; set; } = "height:23rem";

    public bool ShowDetail { get; set; }
}
