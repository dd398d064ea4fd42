using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos;

public interface ITunnelPositioningInfoAppService
    : ITunnelPositioningCrudAppService<TunnelPositioningInfoDto, CreateUpdateTunnelPositioningInfoDto, CreateUpdateTunnelPositioningInfoDto, GetTunnelPositioningInfoListInput>
{
    /// <summary>
    /// Every site, in the order they were created.
    /// </summary>
    Task<ListResultDto<TunnelPositioningInfoDto>> GetAllListAsync();
}
