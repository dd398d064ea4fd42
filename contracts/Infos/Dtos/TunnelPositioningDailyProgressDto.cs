using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

/// <summary>
/// The advance of the left and right tubes of a site on one day.
/// </summary>
public class TunnelPositioningDailyProgressDto : EntityDto<Guid>
{
    public Guid InfoId { get; set; }

    public string InfoName { get; set; }

    public int Years { get; set; }

    public int Months { get; set; }

    public int Days { get; set; }

    public int LeftProgress { get; set; }

    public int RightProgress { get; set; }
}
