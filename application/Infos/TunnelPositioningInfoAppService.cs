/*
 * Site records on the generic CRUD service, plus an unpaged list of all sites for pick lists such
 * as the daily progress create page. Query is not overridden, as a site has no related row to
 * load.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.TunnelPositioning.EntityFrameworkCore;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos;

public class TunnelPositioningInfoAppService
    : TunnelPositioningCrudAppService<TunnelPositioningInfo, TunnelPositioningInfoDto, CreateUpdateTunnelPositioningInfoDto, CreateUpdateTunnelPositioningInfoDto, GetTunnelPositioningInfoListInput>,
        ITunnelPositioningInfoAppService
{
    public TunnelPositioningInfoAppService(TunnelPositioningDbContext dbContext, IObjectMapper<TunnelPositioningApplicationModule> objectMapper)
        : base(dbContext, objectMapper)
    {
    }

    public virtual async Task<ListResultDto<TunnelPositioningInfoDto>> GetAllListAsync()
    {
        // Reads the DbSet directly, without ApplyFilter or paging, so every site comes back in
        // creation order.
        var entities = await DbContext.TunnelPositioningInfos.OrderBy(e => e.CreationTime).ToListAsync();
        return new ListResultDto<TunnelPositioningInfoDto>(ObjectMapper.Map<List<TunnelPositioningInfo>, List<TunnelPositioningInfoDto>>(entities));
    }

    /// <summary>
    /// Name matches by substring; an empty or null Name lists all sites.
    /// </summary>
    protected override IQueryable<TunnelPositioningInfo> ApplyFilter(IQueryable<TunnelPositioningInfo> query, GetTunnelPositioningInfoListInput input) =>
        query.WhereIf(!string.IsNullOrEmpty(input.Name), e => e.Name.Contains(input.Name));
}
