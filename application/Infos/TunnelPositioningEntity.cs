namespace Zalvotia.Ics.TunnelPositioning.Infos;

/// <summary>
/// Lists are in the order the records were created.
/// </summary>
public abstract class TunnelPositioningEntity
{
    public Guid Id { get; set; }

    public DateTime CreationTime { get; set; }
}
