/*
 * Renders a list widget of access-control faces. The caller can override its height string and
 * item count, and both values go into a view model for a fixed view.
 */
using Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningAccessControlFaceListWidget;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningAccessControlFaceListWidget;

[Widget(
    ScriptFiles = ["/Components/TunnelPositioning/TunnelPositioningAccessControlFaceListWidget/index.js"],
    StyleFiles = ["/Components/TunnelPositioning/TunnelPositioningAccessControlFaceListWidget/index.css"])]
public class TunnelPositioningAccessControlFaceListWidgetViewComponent : AbpViewComponent
{
    /// <summary>
    /// These public constants hold the defaults the parameters use, because C# optional parameters
    /// need compile-time constants; callers can reuse them.
    /// </summary>
    public const string DefaultHeight = "32rem";
    public const int DefaultCount = 10;

    /// <summary>
    /// Count reaches the view exactly as given, including zero or negative values, because nothing
    /// here checks it.
    /// </summary>
    public async Task<IViewComponentResult> InvokeAsync(string height = DefaultHeight,
        int count = DefaultCount)
    {
        var model = new TunnelPositioningAccessControlFaceListWidgetViewModel()
        {
            Height = height,
            Count = count
        };
        return View("~/Components/TunnelPositioning/TunnelPositioningAccessControlFaceListWidget/Default.cshtml", model);
    }
}
