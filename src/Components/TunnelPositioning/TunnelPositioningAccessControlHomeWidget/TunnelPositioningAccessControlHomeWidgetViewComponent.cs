/*
 * Renders the access-control home widget, which has a face section and a Cpsb section. The caller
 * can set the overall height plus each section's item count and height, and all five values go
 * into one view model for a fixed view.
 */
using Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningAccessControlHomeWidget;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningAccessControlHomeWidget;

[Widget(
    ScriptFiles = ["/Components/TunnelPositioning/TunnelPositioningAccessControlHomeWidget/index.js"],
    StyleFiles = ["/Components/TunnelPositioning/TunnelPositioningAccessControlHomeWidget/index.css"])]
public class TunnelPositioningAccessControlHomeWidgetViewComponent : AbpViewComponent
{
    /// <summary>
    /// These constants back the optional parameters below: each section defaults to 10 items at
    /// 17rem inside a 39rem widget.
    /// </summary>
    public const string DefaultHeight = "39rem";
    public const int DefaultFaceCount = 10;
    public const string DefaultFaceHeight = "17rem";
    public const int DefaultCpsbCount = 10;
    public const string DefaultCpsbHeight = "17rem";

    /// <summary>
    /// Each argument is optional and independent; for example, passing only faceCount 5 keeps the
    /// other four defaults.
    /// </summary>
    public async Task<IViewComponentResult> InvokeAsync(
        string height = DefaultHeight,
        int faceCount = DefaultFaceCount,
        string faceHeight = DefaultFaceHeight,
        int cpsbCount = DefaultCpsbCount,
        string cpsbHeight = DefaultCpsbHeight)
    {
        var model = new TunnelPositioningAccessControlHomeWidgetViewModel()
        {
            Height = height,
            FaceCount = faceCount,
            FaceHeight = faceHeight,
            CpsbCount = cpsbCount,
            CpsbHeight = cpsbHeight
        };
        return View("~/Components/TunnelPositioning/TunnelPositioningAccessControlHomeWidget/Default.cshtml", model);
    }
}
