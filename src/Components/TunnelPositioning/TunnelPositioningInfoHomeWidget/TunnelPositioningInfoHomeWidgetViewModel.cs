/*
 * Holds the record id, height and two display flags. When not set, both flags are false and Height
 * is 23rem.
 */
using System;


namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningInfoHomeWidget;

public class TunnelPositioningInfoHomeWidgetViewModel
{
    public bool ShowDetail { get; set; }

    public bool ShowProgress { get; set; }

    public Guid InfoId { get; set; }

    public string Height { get; set; } = "23rem";
}
