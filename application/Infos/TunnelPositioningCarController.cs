/*
 * Car endpoints: under this route the base class serves GET for the paged, filtered list and GET
 * {id}, both handed to the car service.
 */
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos;

[Route("api/ics/tunnel-positioning/infos/tunnel-positioning-car")]
public class TunnelPositioningCarController : TunnelPositioningController<TunnelPositioningCarDto, CreateTunnelPositioningCarDto, UpdateTunnelPositioningCarDto, GetTunnelPositioningCarListInput>
{
    public TunnelPositioningCarController(ITunnelPositioningCarAppService service) : base(service)
    {
    }
}
