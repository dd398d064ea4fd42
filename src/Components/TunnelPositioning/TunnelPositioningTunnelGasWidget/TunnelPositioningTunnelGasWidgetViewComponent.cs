/*
 * Renders the tunnel gas widget, passing only a height to its view.
 */
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningTunnelGasWidget;

[Widget(ScriptFiles = new[] { "/Components/TunnelPositioning/TunnelPositioningTunnelGasWidget/index.js" },
    StyleFiles = new[] { "/Components/TunnelPositioning/TunnelPositioningTunnelGasWidget/index.css" })]
public class TunnelPositioningTunnelGasWidgetViewComponent : AbpViewComponent
{
    // The default of the height parameter below, for callers that pass the option explicitly.
    public const string DefaultHeight = "18rem";

    // Unlike the other widgets' style values, height is a bare CSS length such as 18rem, not a
    // declaration like height:8rem. It is copied to the model unchanged, and the model has no
    // default of its own.
    public async Task<IViewComponentResult> InvokeAsync(string height = DefaultHeight)
    {
        var model = new TunnelPositioningTunnelGasWidgetViewModel
        {
            Height = height
        };
        return View($"~/Components/TunnelPositioning/TunnelPositioningTunnelGasWidget/Default.cshtml", model);
    }
}

public class TunnelPositioningTunnelGasWidgetViewModel
{
    public string Height { get; set; }
}
