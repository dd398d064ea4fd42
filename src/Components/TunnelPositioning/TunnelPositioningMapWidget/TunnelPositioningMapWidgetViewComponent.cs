/*
 * Renders the tunnel map widget, passing a caller's CSS style and detail flag to its view; the
 * server loads no map data here.
 */
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningMemberHomeWidget;
using Microsoft.Extensions.Localization;
using Zalvotia.Ics.TunnelPositioning.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.Packages;
using Volo.Abp.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningMapWidget;

/// <summary>
/// Besides the widget's own index.js and index.css, the SdMap script and style contributors are
/// added to the page's bundles wherever this widget is used.
/// </summary>
[Widget(ScriptTypes = new[] { typeof(SdMapScriptContributor) }, 
    ScriptFiles = new[] { "/Components/TunnelPositioning/TunnelPositioningMapWidget/index.js" },
    StyleTypes = new[] { typeof(SdMapStyleContributor) },
    StyleFiles = new[] { "/Components/TunnelPositioning/TunnelPositioningMapWidget/index.css" })]
public class TunnelPositioningMapWidgetViewComponent : AbpViewComponent
{
    // The height:27rem default overrides the model's height:23rem initializer on every call, so
    // that initializer only applies to models created elsewhere.
    public async Task<IViewComponentResult> InvokeAsync(string style = "height:27rem", bool showDetail = true)
    {
        var model = new TunnelPositioningMapWidgetViewModel
        {
            Style = style,
            ShowDetail = showDetail
        };
        return View($"~/Components/TunnelPositioning/TunnelPositioningMapWidget/Default.cshtml", model);
    }


}

public class TunnelPositioningMapWidgetViewModel
{

    public string Style { get; set; } = "height:23rem";

    public bool ShowDetail { get; set; }
}
