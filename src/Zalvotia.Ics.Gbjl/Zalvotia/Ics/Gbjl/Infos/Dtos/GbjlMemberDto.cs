/*
 * Output form of a member with its Guid id, tenant, code, contact and image fields. Each optional
 * project, section, department or job id sits beside a nested DTO for the linked record, and the
 * member also carries a nested position record and daily record.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.Gbjl.Records;
using Zalvotia.Ics.Gbjl.Records.Dtos;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Gbjl.Infos.Dtos
{
    [Serializable]
    public class GbjlMemberDto:EntityDto<Guid>
    {

        public Guid? TenantId { get; set; }
        
        public string Code { get; set; }
        
        public string Name { get; set; }
        
        public string PhoneNumber { get; set; }
        
        public string HeadImg { get; set; }
        
        public Guid? ProjectId { get; set; }
        
        public GbjlProjectDto Project { get; set; }
        
        public Guid? SectionId { get; set; }
        
        public GbjlSectionDto Section { get; set; }
        
        public Guid? DepartmentId { get; set; }
        
        public GbjlDepartmentDto Department { get; set; }
        
        public Guid? JobId { get; set; }
        
        public GbjlJobDto Job { get; set; }
        
        public string ImgUrl { get; set; }
        
        public string Description { get; set; }
        
        /// <summary>
        /// Position record DTO from the Records namespace, holding the member's position data.
        /// </summary>
        public GbjlPositionRecordDto Position { get; set; }
        
        /// <summary>
        /// GbjlDailyRecordDto has its own Member property of this type, so the two types can nest
        /// in each other: member, daily, member again.
        /// </summary>
        public GbjlDailyRecordDto Daily { get; set; }
        
        /// <summary>
        /// Text name kept apart from the nested Project object.
        /// </summary>
        public string ProjectName { get; set; }


    }
}
