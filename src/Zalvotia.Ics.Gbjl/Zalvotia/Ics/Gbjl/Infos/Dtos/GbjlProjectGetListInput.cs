/*
 * Paged, sorted query input for projects, adding a name and a free-text filter.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Gbjl.Infos.Dtos
{
    [Serializable]
    public class GbjlProjectGetListInput: PagedAndSortedResultRequestDto
    {
        public string Name { get; set; }
        public string Filter { get; set; }
    }
}
