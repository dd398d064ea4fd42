/*
 * Member records on the generic CRUD service; the list is narrowed only by site, and with no
 * InfoId given it spans every site.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.TunnelPositioning.EntityFrameworkCore;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos;

public class TunnelPositioningMenberAppService
    : TunnelPositioningCrudAppService<TunnelPositioningMenber, TunnelPositioningMenberDto, CreateTunnelPositioningMenberDto, UpdateTunnelPositioningMenberDto, GetTunnelPositioningMenberListInput>,
        ITunnelPositioningMenberAppService
{
    public TunnelPositioningMenberAppService(TunnelPositioningDbContext dbContext, IObjectMapper<TunnelPositioningApplicationModule> objectMapper)
        : base(dbContext, objectMapper)
    {
    }

    /// <summary>
    /// Including the site fills the DTO's InfoName; without it Info is null and InfoName maps to
    /// null.
    /// </summary>
    protected override IQueryable<TunnelPositioningMenber> Query() => DbContext.Set<TunnelPositioningMenber>().Include(e => e.Info);

    protected override IQueryable<TunnelPositioningMenber> ApplyFilter(IQueryable<TunnelPositioningMenber> query, GetTunnelPositioningMenberListInput input) =>
        query.WhereIf(input.InfoId.HasValue, e => e.InfoId == input.InfoId);
}
