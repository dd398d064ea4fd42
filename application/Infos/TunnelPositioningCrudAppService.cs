/*
 * Generic get, create, update and paged list over the module's EF Core context, which each record
 * service extends. Subclasses supply ApplyFilter and may override Query to include related rows;
 * every read here, including the re-read after create, goes through Query. Each change is saved at
 * once.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.TunnelPositioning.EntityFrameworkCore;

namespace Zalvotia.Ics.TunnelPositioning.Infos;

public abstract class TunnelPositioningCrudAppService<TEntity, TDto, TCreateInput, TUpdateInput, TGetListInput>
    : ITunnelPositioningCrudAppService<TDto, TCreateInput, TUpdateInput, TGetListInput>, ITransientDependency
    where TEntity : TunnelPositioningEntity
    where TGetListInput : PagedResultRequestDto
{
    protected TunnelPositioningDbContext DbContext { get; }

    protected IObjectMapper ObjectMapper { get; }

    protected TunnelPositioningCrudAppService(TunnelPositioningDbContext dbContext, IObjectMapper<TunnelPositioningApplicationModule> objectMapper)
    {
        DbContext = dbContext;
        ObjectMapper = objectMapper;
    }

    /// <summary>
    /// The entities with what their DTO shows of other entities.
    /// </summary>
    protected virtual IQueryable<TEntity> Query() => DbContext.Set<TEntity>();

    /// <summary>
    /// Applies the list input's filters; an empty or missing value is not applied.
    /// </summary>
    protected abstract IQueryable<TEntity> ApplyFilter(IQueryable<TEntity> query, TGetListInput input);

    public virtual async Task<TDto> GetAsync(Guid id)
    {
        // SingleAsync throws when no row has the id, so an unknown id ends in an exception, not a
        // null DTO.
        return ObjectMapper.Map<TEntity, TDto>(await Query().SingleAsync(e => e.Id == id));
    }

    public virtual async Task<TDto> CreateAsync(TCreateInput input)
    {
        var entity = ObjectMapper.Map<TCreateInput, TEntity>(input);
        // Create inputs carry no Id or CreationTime, so both are set here; CreationTime is the key
        // that lists sort on.
        entity.Id = Guid.NewGuid();
        entity.CreationTime = DateTime.Now;
        DbContext.Add(entity);
        await DbContext.SaveChangesAsync();
        // Re-reading through Query fills included relations, such as the site behind InfoName, in
        // the returned DTO.
        return await GetAsync(entity.Id);
    }

    public virtual async Task<TDto> UpdateAsync(Guid id, TUpdateInput input)
    {
        var entity = await Query().SingleAsync(e => e.Id == id);
        ObjectMapper.Map(input, entity);
        await DbContext.SaveChangesAsync();
        return ObjectMapper.Map<TEntity, TDto>(entity);
    }

    public virtual async Task<PagedResultDto<TDto>> GetListAsync(TGetListInput input)
    {
        var query = ApplyFilter(Query(), input);
        var totalCount = await query.LongCountAsync();
        // totalCount is taken before paging: with 35 matches, SkipCount 20 and MaxResultCount 10
        // return rows 21 to 30 and totalCount 35.
        var entities = await query.OrderBy(e => e.CreationTime).Skip(input.SkipCount).Take(input.MaxResultCount).ToListAsync();
        return new PagedResultDto<TDto>(totalCount, ObjectMapper.Map<List<TEntity>, List<TDto>>(entities));
    }
}
