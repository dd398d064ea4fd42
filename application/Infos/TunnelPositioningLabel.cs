namespace Zalvotia.Ics.TunnelPositioning.Infos;

/// <summary>
/// A positioning tag of a site.
/// </summary>
public class TunnelPositioningLabel : TunnelPositioningEntity
{
    public Guid InfoId { get; set; }

    public TunnelPositioningInfo Info { get; set; }

    public string Code { get; set; }

    public string Name { get; set; }

    public Guid? EmployeeId { get; set; }

    public string Remark { get; set; }
}
