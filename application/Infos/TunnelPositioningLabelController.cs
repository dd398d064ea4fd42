/*
 * Tag endpoints: the base class's paged list, filtered by site, code and employee, and GET {id}
 * under this route.
 */
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos;

[Route("api/ics/tunnel-positioning/infos/tunnel-positioning-label")]
public class TunnelPositioningLabelController : TunnelPositioningController<TunnelPositioningLabelDto, CreateTunnelPositioningLabelDto, UpdateTunnelPositioningLabelDto, GetTunnelPositioningLabelListInput>
{
    public TunnelPositioningLabelController(ITunnelPositioningLabelAppService service) : base(service)
    {
    }
}
