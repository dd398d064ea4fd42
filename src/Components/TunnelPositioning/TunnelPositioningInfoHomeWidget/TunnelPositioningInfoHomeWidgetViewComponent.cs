/*
 * Renders the info home widget for one info record, identified by a Guid and passed with a height
 * and two display flags. ABP includes the widget's script and stylesheet and initializes the
 * widget automatically.
 */
using Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningInfoHomeWidget;
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using System.Transactions;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningInfoHomeWidget;

[Widget(
    ScriptFiles = ["/Components/TunnelPositioning/TunnelPositioningInfoHomeWidget/index.js"],
    StyleFiles = ["/Components/TunnelPositioning/TunnelPositioningInfoHomeWidget/index.css"],
    AutoInitialize = true)]
public class TunnelPositioningInfoHomeWidgetViewComponent : AbpViewComponent
{
    /// <summary>
    /// These constants supply the optional parameter defaults and callers can reuse them: a 27rem
    /// height, with detail and progress both shown.
    /// </summary>
    public const string DefaultHeight = "27rem";
    public const bool DefaultShowDetail = true;
    public const bool DefaultShowProgress = true;

    /// <summary>
    /// infoId is the only required argument; it is passed straight to the model, and nothing is
    /// loaded here.
    /// </summary>
    public async Task<IViewComponentResult> InvokeAsync(
        Guid infoId,
        string height = DefaultHeight,
        bool showDetail = DefaultShowDetail,
        bool showProgress = DefaultShowProgress)
    {
        var model = new TunnelPositioningInfoHomeWidgetViewModel()
        {
            InfoId = infoId,
            Height = height,
            ShowDetail = showDetail,
            ShowProgress = showProgress,
        };
        return View("~/Components/TunnelPositioning/TunnelPositioningInfoHomeWidget/Default.cshtml", model);
    }
}
