namespace Zalvotia.Ics.TunnelPositioning.Infos;

/// <summary>
/// The advance of the two tubes of a site on one day.
/// </summary>
public class TunnelPositioningDailyProgress : TunnelPositioningEntity
{
    public Guid InfoId { get; set; }

    public TunnelPositioningInfo Info { get; set; }

    public int Years { get; set; }

    public int Months { get; set; }

    public int Days { get; set; }

    public int LeftProgress { get; set; }

    public int RightProgress { get; set; }
}
