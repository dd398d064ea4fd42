using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos;

/// <summary>
/// Get, create, update and the filtered, paged list of one kind of record.
/// </summary>
public interface ITunnelPositioningCrudAppService<TDto, in TCreateInput, in TUpdateInput, in TGetListInput>
{
    Task<TDto> GetAsync(Guid id);

    Task<TDto> CreateAsync(TCreateInput input);

    Task<TDto> UpdateAsync(Guid id, TUpdateInput input);

    Task<PagedResultDto<TDto>> GetListAsync(TGetListInput input);
}
