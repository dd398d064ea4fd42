namespace Zalvotia.Ics.TunnelPositioning.Infos;

/// <summary>
/// A person related to a site.
/// </summary>
public class TunnelPositioningMenber : TunnelPositioningEntity
{
    public Guid InfoId { get; set; }

    public TunnelPositioningInfo Info { get; set; }

    public string Name { get; set; }

    public string Phone { get; set; }

    public string Remark { get; set; }
}
