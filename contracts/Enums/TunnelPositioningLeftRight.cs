namespace Zalvotia.Ics.TunnelPositioning.Enums;

/// <summary>
/// Left or right tube of a twin-tube tunnel.
/// </summary>
public enum TunnelPositioningLeftRight
{
    Left,
    Right
}
