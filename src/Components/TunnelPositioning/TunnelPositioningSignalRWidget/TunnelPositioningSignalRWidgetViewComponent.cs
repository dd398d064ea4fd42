/*
 * Renders the SignalR widget shell. The server passes an empty model, and the widget brings in the
 * SignalR browser client script along with its own index.js and index.css.
 */
using Microsoft.AspNetCore.Mvc;
using System.Security.Cryptography;
using Volo.Abp.AspNetCore.Mvc.UI.Packages.SignalR;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Volo.Abp;
using Zalvotia.Ics.TunnelPositioning.Infos;
using Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelUwbOnlineDeviceTableHomeWidget;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningSignalRWidget;

[Widget(
    ScriptTypes = new[]
    {
        typeof(SignalRBrowserScriptContributor)
    },
    ScriptFiles = new[]
    {
        "/Components/TunnelPositioning/TunnelPositioningSignalRWidget/index.js"
    },
    StyleFiles = new[]
    {
        "/Components/TunnelPositioning/TunnelPositioningSignalRWidget/index.css"
    }
)]
public class TunnelPositioningSignalRWidgetViewComponent : AbpViewComponent
{
    public async Task<IViewComponentResult> InvokeAsync()
    {
        // The model has no members, so nothing from the server reaches the view; adding data means
        // adding properties to the model class and setting them in this initializer.
        var model = new TunnelPositioningSignalRWidgetViewModel

        {
        };
        return View($"~/Components/TunnelPositioning/TunnelPositioningSignalRWidget/Default.cshtml", model);
    }
}

public class TunnelPositioningSignalRWidgetViewModel
{
}
