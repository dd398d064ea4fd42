/*
 * Holds a height string and one tunnel info DTO for the online person widget's view; neither
 * property has a default, so both start null.
 */
using Zalvotia.Ics.Face;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;
using Zalvotia.Ics.TunnelPositioning.Infos;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelUwbOnlineCountHomeWidget;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelUwbOnlinePersonHomeWidget;

public class TunnelUwbOnlinePersonHomeWidgetViewModel
{
    public string Height { get; set; }
    public TunnelPositioningInfoDto Info { get; set; }
}
