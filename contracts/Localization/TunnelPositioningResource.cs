namespace Zalvotia.Ics.TunnelPositioning.Localization;

/// <summary>
/// The module's texts, in TunnelPositioningResource.json beside this class.
/// </summary>
public class TunnelPositioningResource
{
}
