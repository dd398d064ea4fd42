// Stand-in for ABP's DTO bases (Volo.Abp.Ddd.Application.Contracts) and IHasExtraProperties
// (Volo.Abp.Data): only the members this project uses.
namespace Volo.Abp.Application.Dtos
{
    public class EntityDto<TKey>
    {
        public TKey Id { get; set; }
    }

    public class ListResultDto<T>
    {
        public IReadOnlyList<T> Items { get; set; } = new List<T>();

        /// <summary>
        /// ABP also gives this class a parameterless constructor; here the items must be passed.
        /// </summary>
        public ListResultDto(IReadOnlyList<T> items) => Items = items;
    }

    public class PagedResultDto<T> : ListResultDto<T>
    {
        public long TotalCount { get; set; }

        public PagedResultDto(long totalCount, IReadOnlyList<T> items) : base(items) => TotalCount = totalCount;
    }

    public class PagedResultRequestDto
    {
        public int SkipCount { get; set; }

        public int MaxResultCount { get; set; } = 10;
    }
}

namespace Volo.Abp.Data
{
    public interface IHasExtraProperties
    {
        Dictionary<string, object> ExtraProperties { get; }
    }
}
