namespace Zalvotia.Ics.TunnelPositioning.Enums;

/// <summary>
/// Kind of machine working in the tunnel.
/// </summary>
public enum TunnelPositioningCarType
{
    DrillJumbo,
    LiningTrolley,
    InvertTrestle
}
