/*
 * Query input with a member id and a start and end time; all three are non-nullable, so omitted
 * times bind as DateTime.MinValue.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Gbjl.Records.Dtos
{
    public class GbjlPositionRecordGetListInputDto
    {
        public Guid MemberId { get; set; }
        public DateTime StartTime { get; set; }
        
        public DateTime EndTime { get; set; }
    }
}
