/*
 * Input pairing an existing member id with the time of binding.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.Gbjl.Infos.Dtos
{
    [Serializable]
    public class CreateGbjlWeixinMemberDto
    {
        public Guid MemberId { get; set; }
        
        public DateTime BindTime { get; set; }
    }
}
