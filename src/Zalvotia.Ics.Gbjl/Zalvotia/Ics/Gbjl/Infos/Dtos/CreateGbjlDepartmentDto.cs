/*
 * Input for creating a department: a name and a description, both plain strings.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.Gbjl.Infos.Dtos
{
    [Serializable]
    public class CreateGbjlDepartmentDto
    {
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
