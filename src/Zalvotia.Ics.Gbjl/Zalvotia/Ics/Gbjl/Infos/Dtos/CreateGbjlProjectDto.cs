/*
 * Input for creating a project: a name, a description and an optional message center group id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.Gbjl.Infos.Dtos
{
    [Serializable]
    public class CreateGbjlProjectDto
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Guid? MessageCenterGroupId { get; set; }
    }
}
