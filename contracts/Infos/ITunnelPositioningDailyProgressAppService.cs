/*
 * Daily progress contract; the controller and the create page both receive the service through it.
 */
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos;

public interface ITunnelPositioningDailyProgressAppService
    : ITunnelPositioningCrudAppService<TunnelPositioningDailyProgressDto, CreateTunnelPositioningDailyProgressDto, UpdateTunnelPositioningDailyProgressDto, GetTunnelPositioningDailyProgressListInput>
{
}
