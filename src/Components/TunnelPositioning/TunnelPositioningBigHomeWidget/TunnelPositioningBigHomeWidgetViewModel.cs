/*
 * Wraps the info object passed to the big home widget so the selected view can read it.
 */
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;


namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningBigHomeWidget;

public class TunnelPositioningBigHomeWidgetViewModel
{
    public TunnelPositioningInfoDto Info { get; set; }
}
