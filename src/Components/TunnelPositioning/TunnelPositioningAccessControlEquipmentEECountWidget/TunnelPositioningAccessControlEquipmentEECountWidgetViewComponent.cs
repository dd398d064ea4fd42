/*
 * Renders the access-control equipment EE count widget. The attribute lists its script and
 * stylesheet for ABP to include, and the component copies the style and detail settings into a
 * view model for one fixed view.
 */
using Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningAccessControlEquipmentEECountWidget;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningAccessControlEquipmentEECountWidget;

[Widget(
    ScriptFiles = ["/Components/TunnelPositioning/TunnelPositioningAccessControlEquipmentEECountWidget/index.js"],
    StyleFiles = ["/Components/TunnelPositioning/TunnelPositioningAccessControlEquipmentEECountWidget/index.css"])]
public class TunnelPositioningAccessControlEquipmentEECountWidgetViewComponent : AbpViewComponent
{
    /// <summary>
    /// Both parameters are optional, so a call with no arguments renders at height:27rem with
    /// details on.
    /// </summary>
    public async Task<IViewComponentResult> InvokeAsync(string style = "height:27rem", bool showDetail = true)
    {
        var model = new TunnelPositioningAccessControlEquipmentEECountWidgetViewModel()
        {
            Style = style,
            ShowDetail = showDetail,
        };

        return View("~/Components/TunnelPositioning/TunnelPositioningAccessControlEquipmentEECountWidget/Default.cshtml", model);
    }
}
