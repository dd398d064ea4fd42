using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

/// <summary>
/// A person related to a site.
/// </summary>
public class TunnelPositioningMenberDto : EntityDto<Guid>
{
    public Guid InfoId { get; set; }

    public string InfoName { get; set; }

    public string Name { get; set; }

    public string Phone { get; set; }

    public string Remark { get; set; }
}
