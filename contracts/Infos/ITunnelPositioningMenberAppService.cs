/*
 * Member service contract with no extra members; the member controller is injected with it.
 */
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos;

public interface ITunnelPositioningMenberAppService
    : ITunnelPositioningCrudAppService<TunnelPositioningMenberDto, CreateTunnelPositioningMenberDto, UpdateTunnelPositioningMenberDto, GetTunnelPositioningMenberListInput>
{
}
