/*
 * Car records on top of the generic CRUD service: reads load each car's site so its DTO gets
 * InfoName, and the list filters narrow by site, tube, name substring and type, each only when
 * given.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.TunnelPositioning.EntityFrameworkCore;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos;

public class TunnelPositioningCarAppService
    : TunnelPositioningCrudAppService<TunnelPositioningCar, TunnelPositioningCarDto, CreateTunnelPositioningCarDto, UpdateTunnelPositioningCarDto, GetTunnelPositioningCarListInput>,
        ITunnelPositioningCarAppService
{
    public TunnelPositioningCarAppService(TunnelPositioningDbContext dbContext, IObjectMapper<TunnelPositioningApplicationModule> objectMapper)
        : base(dbContext, objectMapper)
    {
    }

    /// <summary>
    /// Without this Include, Info stays null and the mapped InfoName comes out null for reads,
    /// updates and the re-read after create.
    /// </summary>
    protected override IQueryable<TunnelPositioningCar> Query() => DbContext.Set<TunnelPositioningCar>().Include(e => e.Info);

    protected override IQueryable<TunnelPositioningCar> ApplyFilter(IQueryable<TunnelPositioningCar> query, GetTunnelPositioningCarListInput input) =>
        query
            .WhereIf(input.InfoId.HasValue, e => e.InfoId == input.InfoId)
            .WhereIf(input.LeftRight.HasValue, e => e.LeftRight == input.LeftRight)
            .WhereIf(!string.IsNullOrEmpty(input.Name), e => e.Name.Contains(input.Name))
            .WhereIf(input.CarType.HasValue, e => e.CarType == input.CarType);
}
