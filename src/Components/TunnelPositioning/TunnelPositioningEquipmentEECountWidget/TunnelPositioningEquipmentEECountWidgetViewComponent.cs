/*
 * Renders the equipment EE count widget. ABP includes its script and stylesheet, and the component
 * puts the caller's style and detail flag into a view model for a fixed Razor view.
 */
using Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningEquipmentEECountWidget;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningEquipmentEECountWidget;

[Widget(
    ScriptFiles = ["/Components/TunnelPositioning/TunnelPositioningEquipmentEECountWidget/index.js"],
    StyleFiles = ["/Components/TunnelPositioning/TunnelPositioningEquipmentEECountWidget/index.css"])]
public class TunnelPositioningEquipmentEECountWidgetViewComponent : AbpViewComponent
{
    /// <summary>
    /// With no style argument the widget renders at height:31rem, and details are shown unless
    /// showDetail is false.
    /// </summary>
    public async Task<IViewComponentResult> InvokeAsync(string style = "height:31rem", bool showDetail = true)
    {
        var model = new TunnelPositioningEquipmentEECountWidgetViewModel()
        {
            Style = style,
            ShowDetail = showDetail,
        };

        return View("~/Components/TunnelPositioning/TunnelPositioningEquipmentEECountWidget/Default.cshtml", model);
    }
}
