namespace Zalvotia.Ics.TunnelPositioning.Enums;

/// <summary>
/// End of the tunnel a heading is driven from.
/// </summary>
public enum TunnelPositioningHole
{
    Entrance,
    Exit
}
