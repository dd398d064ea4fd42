using Microsoft.AspNetCore.Mvc;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos;

/// <summary>
/// GET the filtered, paged list ({ items, totalCount }) and GET {id} of one kind of record.
/// </summary>
[ApiController]
public abstract class TunnelPositioningController<TDto, TCreateInput, TUpdateInput, TGetListInput> : ControllerBase
{
    private readonly ITunnelPositioningCrudAppService<TDto, TCreateInput, TUpdateInput, TGetListInput> _service;

    protected TunnelPositioningController(ITunnelPositioningCrudAppService<TDto, TCreateInput, TUpdateInput, TGetListInput> service)
    {
        _service = service;
    }

    [HttpGet]
    public Task<PagedResultDto<TDto>> GetListAsync([FromQuery] TGetListInput input) => _service.GetListAsync(input);

    [HttpGet("{id}")]
    public Task<TDto> GetAsync(Guid id) => _service.GetAsync(id);
}
