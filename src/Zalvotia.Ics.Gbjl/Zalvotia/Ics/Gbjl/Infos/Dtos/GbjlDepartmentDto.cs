/*
 * Output form of a department: its Guid id from EntityDto plus name and description.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Gbjl.Infos.Dtos
{
    [Serializable]
    public class GbjlDepartmentDto : EntityDto<Guid>
    {
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
