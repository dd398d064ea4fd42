using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

/// <summary>
/// The project a site belongs to.
/// </summary>
public class TunnelPositioningProjectInfoDto : EntityDto<Guid>
{
    public Guid InfoId { get; set; }

    public string Name { get; set; }
}
