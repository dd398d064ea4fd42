/*
 * Tag records on the generic CRUD service. Query keeps the base version, so a tag's site is not
 * loaded; the tag DTO has no site name to fill.
 */
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.TunnelPositioning.EntityFrameworkCore;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos;

public class TunnelPositioningLabelAppService
    : TunnelPositioningCrudAppService<TunnelPositioningLabel, TunnelPositioningLabelDto, CreateTunnelPositioningLabelDto, UpdateTunnelPositioningLabelDto, GetTunnelPositioningLabelListInput>,
        ITunnelPositioningLabelAppService
{
    public TunnelPositioningLabelAppService(TunnelPositioningDbContext dbContext, IObjectMapper<TunnelPositioningApplicationModule> objectMapper)
        : base(dbContext, objectMapper)
    {
    }

    /// <summary>
    /// Code matches by substring, site and employee by exact id; each filter is skipped when its
    /// value is empty or missing.
    /// </summary>
    protected override IQueryable<TunnelPositioningLabel> ApplyFilter(IQueryable<TunnelPositioningLabel> query, GetTunnelPositioningLabelListInput input) =>
        query
            .WhereIf(input.InfoId.HasValue, e => e.InfoId == input.InfoId)
            .WhereIf(!string.IsNullOrEmpty(input.Code), e => e.Code.Contains(input.Code))
            .WhereIf(input.EmployeeId.HasValue, e => e.EmployeeId == input.EmployeeId);
}
