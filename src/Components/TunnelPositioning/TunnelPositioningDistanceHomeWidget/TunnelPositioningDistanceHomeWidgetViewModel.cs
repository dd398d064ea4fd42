/*
 * Carries what a distance home widget view needs: the source info, its distance data, a default
 * hole value, and height and font-size strings. None of these has a default here.
 */
using Zalvotia.Ics.TunnelPositioning.Enums;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningDistanceHomeWidget;

public class TunnelPositioningDistanceHomeWidgetViewModel
{
    /// <summary>
    /// 源掘进信息
    /// </summary>
    public TunnelPositioningInfoDto Info { get; set; }

    public TunnelPositioningDistanceDto DistanceInfo { get; set; }

    public TunnelPositioningHole DefaultHole { get; set; }

    public string Height { get; set; }

    public string FontSize { get; set; }
}
