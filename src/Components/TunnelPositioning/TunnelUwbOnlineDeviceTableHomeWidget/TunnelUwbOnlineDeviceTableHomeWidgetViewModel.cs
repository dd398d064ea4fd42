/*
 * Holds only the height string for the online device table widget's view; no view component in
 * this file fills it.
 */
using Zalvotia.Ics.Face;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelUwbOnlineCountHomeWidget;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelUwbOnlineDeviceTableHomeWidget;

public class TunnelUwbOnlineDeviceTableHomeWidgetViewModel
{
    public string Height { get; set; }
}
