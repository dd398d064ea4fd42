/*
 * Daily progress endpoints: this route gets the base class's paged list and single-record GETs,
 * served by the daily progress service; creating goes through the service from the create page
 * instead.
 */
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos;

[Route("api/ics/tunnel-positioning/infos/tunnel-positioning-daily-progress")]
public class TunnelPositioningDailyProgressController : TunnelPositioningController<TunnelPositioningDailyProgressDto, CreateTunnelPositioningDailyProgressDto, UpdateTunnelPositioningDailyProgressDto, GetTunnelPositioningDailyProgressListInput>
{
    public TunnelPositioningDailyProgressController(ITunnelPositioningDailyProgressAppService service) : base(service)
    {
    }
}
