// Stand-in for the ABP Framework.
using System.Collections.Generic;

namespace Volo.Abp.Application.Dtos;

public class EntityDto<TKey>
{
    public TKey Id { get; set; } = default!;
}

/// <summary>
/// Unlike ABP's class of this name, this stub carries no creation, modification or deletion audit
/// properties.
/// </summary>
public class FullAuditedEntityDto<TKey> : EntityDto<TKey>
{
}

public class PagedAndSortedResultRequestDto
{
    public int SkipCount { get; set; }
    /// <summary>
    /// ABP rejects a MaxResultCount above its configured maximum; this stub checks no range.
    /// </summary>
    public int MaxResultCount { get; set; } = 10;
    public string? Sorting { get; set; }
}

public class PagedResultDto<T>(long totalCount, IReadOnlyList<T> items)
{
    public long TotalCount => totalCount;
    public IReadOnlyList<T> Items => items;
}
