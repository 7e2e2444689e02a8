/*
 * Input for creating a member: name, phone number, head image string and description, plus
 * optional project, section, department and job ids that stay null when not given.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.Gbjl.Records;

namespace Zalvotia.Ics.Gbjl.Infos.Dtos
{
    [Serializable]
    public class CreateGbjlMemberDto
    {
        public string Name { get; set; }
        public string PhoneNumber { get; set; }
        public string HeadImg { get; set; }
        public Guid? ProjectId { get; set; }
        public Guid? SectionId { get; set; }
        public Guid? DepartmentId { get; set; }
        public Guid? JobId { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Plain-text project name carried beside ProjectId; nothing here ties the two together.
        /// </summary>
        public string ProjectName { get; set; }
    }
}
