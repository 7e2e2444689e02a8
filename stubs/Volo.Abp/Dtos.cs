// Stand-in for the ABP framework (Volo.Abp.Application.Dtos), which no registry here serves.
using System;

namespace Volo.Abp.Application.Dtos;

[Serializable]
public abstract class EntityDto<TKey>
{
    public TKey Id { get; set; }
}

[Serializable]
public class PagedAndSortedResultRequestDto
{
    public string Sorting { get; set; }

    public int SkipCount { get; set; }

    /// <summary>
    /// This stub defaults to 0, whereas ABP defaults it to 10.
    /// </summary>
    public int MaxResultCount { get; set; }
}
