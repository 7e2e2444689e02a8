/*
 * Paged, sorted query input for roads, with a name, an optional section id and a free-text filter.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Gbjl.Infos.Dtos
{
    [Serializable]
    public class GbjlRoadGetListInput:PagedAndSortedResultRequestDto
    {
        public string Name { get; set; }
        
        public Guid? SectionId { get; set; }
        
        public string Filter { get; set; }
    }
}
