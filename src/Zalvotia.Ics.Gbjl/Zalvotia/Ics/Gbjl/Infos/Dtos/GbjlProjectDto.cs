/*
 * Output form of a project: its Guid id, name, description and an optional message center group
 * id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Gbjl.Infos.Dtos
{
    [Serializable]
    public class GbjlProjectDto: EntityDto<Guid>
    {
        public string Name { get; set; }
        
        public string Description { get; set; }
        
        public Guid? MessageCenterGroupId { get; set; }
    }
}
