/*
 * Paged, sorted query input for members: optional project, section, department and job ids, null
 * when not given, plus a code, a name and a free-text filter.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Gbjl.Infos.Dtos
{
    [Serializable]
    public class GbjlMemberGetListInput:PagedAndSortedResultRequestDto
    {
        public Guid? ProjectId { get; set; }
        
        public Guid? SectionId { get; set; }
        
        public Guid? DepartmentId { get; set; }
        
        public Guid? JobId { get; set; }
        
        public string Code { get; set; }
        
        public string Name { get; set; }
        
        public string Filter { get; set; }
    }
}
