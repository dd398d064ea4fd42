/*
 * Tag service contract with no members of its own; the tag controller is injected with it.
 */
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos;

public interface ITunnelPositioningLabelAppService
    : ITunnelPositioningCrudAppService<TunnelPositioningLabelDto, CreateTunnelPositioningLabelDto, UpdateTunnelPositioningLabelDto, GetTunnelPositioningLabelListInput>
{
}
