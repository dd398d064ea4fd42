/*
 * Renders the member person home widget with only a caller-supplied CSS style. Its script, style
 * and view all live under the TunnelPositioningMemberPersonHomeWidget folder, not the folder its
 * namespace names.
 */
using Zalvotia.Ics.AccessControl;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelProgressNumberHomeWidget;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningMemberHomeWidget;

[Widget(ScriptFiles = new[] { "/Components/TunnelPositioning/TunnelPositioningMemberPersonHomeWidget/index.js" },
    StyleFiles = new[] { "/Components/TunnelPositioning/TunnelPositioningMemberPersonHomeWidget/index.css" })]
public class TunnelPositioningMemberPersonHomeWidgetViewComponent : AbpViewComponent
{
    public async Task<IViewComponentResult> InvokeAsync(string style = "height:35rem")
    {
        var model = new TunnelPositioningMemberPersonHomeWidgetViewModel
        {
            Style = style
        };
        return View($"~/Components/TunnelPositioning/TunnelPositioningMemberPersonHomeWidget/Default.cshtml", model);
    }
}

/// <summary>
/// Style has no initializer, so a model built outside InvokeAsync carries null rather than the
/// height:35rem default.
/// </summary>
public class TunnelPositioningMemberPersonHomeWidgetViewModel
{
    public string Style { get; set; }
}
