/*
 * Car service contract; it adds no members, and the car controller is built on it.
 */
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos;

public interface ITunnelPositioningCarAppService
    : ITunnelPositioningCrudAppService<TunnelPositioningCarDto, CreateTunnelPositioningCarDto, UpdateTunnelPositioningCarDto, GetTunnelPositioningCarListInput>
{
}
