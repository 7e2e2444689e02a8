/*
 * Holds the output form of a message record and the paged, sorted query input for listing message
 * records. The query input carries optional member, project, section, department and job ids, each
 * null when not given.
 */
using System;
using Zalvotia.Ics.Gbjl.Infos.Dtos;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Gbjl.Records.Dtos
{
    [Serializable]
    public class GbjlMessageRecordDto : EntityDto<Guid>
    {
        public Guid MemberId { get; set; }
        /// <summary>
        /// Nested member object alongside the raw MemberId.
        /// </summary>
        public GbjlMemberDto Member { get; set; }
        public DateTime OfflineTime { get; set; }
        public DateTime MessageTime { get; set; }
        public int MessageIndex { get; set; }


    }

    [Serializable]
    public class GbjlMessageRecordGetListInput:PagedAndSortedResultRequestDto
    {

        public Guid? MemberId { get; set; }
        
        public Guid? ProjectId { get; set; }
        
        public Guid? SectionId { get; set; }
        
        public Guid? DepartmentId { get; set; }
        
        public Guid? JobId { get; set; }
    }
}
