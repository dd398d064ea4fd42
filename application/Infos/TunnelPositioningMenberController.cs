/*
 * Member endpoints: the base class's paged list, narrowed by site, and GET {id} under this route,
 * served by the member service.
 */
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos;

[Route("api/ics/tunnel-positioning/infos/tunnel-positioning-menber")]
public class TunnelPositioningMenberController : TunnelPositioningController<TunnelPositioningMenberDto, CreateTunnelPositioningMenberDto, UpdateTunnelPositioningMenberDto, GetTunnelPositioningMenberListInput>
{
    public TunnelPositioningMenberController(ITunnelPositioningMenberAppService service) : base(service)
    {
    }
}
