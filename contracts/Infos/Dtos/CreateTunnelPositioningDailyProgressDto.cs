/*
 * Input for a new daily progress record; the site and date set here are not changed by updates.
 */
namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

public class CreateTunnelPositioningDailyProgressDto
{
    public Guid InfoId { get; set; }

    public int Years { get; set; }

    public int Months { get; set; }

    public int Days { get; set; }

    public int LeftProgress { get; set; }

    public int RightProgress { get; set; }
}
