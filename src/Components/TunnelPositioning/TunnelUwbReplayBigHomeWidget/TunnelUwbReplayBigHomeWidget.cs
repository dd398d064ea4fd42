/*
 * Declares an ABP widget that bundles its own index.js and index.css, and a view component that
 * renders one fixed Razor view. The caller's style string is the only value passed through to that
 * view, inside a one-property view model.
 */
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelUwbReplayBigHomeWidget
{
    [Widget(
        ScriptFiles = ["/Components/TunnelPositioning/TunnelUwbReplayBigHomeWidget/index.js"],
        StyleFiles = ["/Components/TunnelPositioning/TunnelUwbReplayBigHomeWidget/index.css"]
    )]
    public class TunnelUwbReplayBigHomeWidgetViewComponent : AbpViewComponent
    {
        /// <summary>
        /// The style value is copied into the model as given, so an explicit null stays null and an
        /// omitted argument becomes an empty string.
        /// </summary>
        public async Task<IViewComponentResult> InvokeAsync(string? style = "", bool showDetail = true)
        {
            return View(
                "~/Components/TunnelPositioning/TunnelUwbReplayBigHomeWidget/Default.cshtml",
                new TunnelUwbReplayBigHomeWidgetViewModel()
                {
                    Style = style
                }
            );
        }
    }
    /// <summary>
    /// The Style property's empty-string initializer only applies when the component is bypassed,
    /// because InvokeAsync always assigns Style.
    /// </summary>
    public class TunnelUwbReplayBigHomeWidgetViewModel
    {
        public string? Style { get; set; } = "";
    }
}
