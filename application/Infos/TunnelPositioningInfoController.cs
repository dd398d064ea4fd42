/*
 * Site endpoints: the base class's paged list, filtered by name, and GET {id} under this route,
 * served by the site service.
 */
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos;

[Route("api/ics/tunnel-positioning/infos/tunnel-positioning-info")]
public class TunnelPositioningInfoController : TunnelPositioningController<TunnelPositioningInfoDto, CreateUpdateTunnelPositioningInfoDto, CreateUpdateTunnelPositioningInfoDto, GetTunnelPositioningInfoListInput>
{
    public TunnelPositioningInfoController(ITunnelPositioningInfoAppService service) : base(service)
    {
    }
}
