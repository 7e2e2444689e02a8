/*
 * Output form of a daily record: member id and nested member, start time and coordinates, optional
 * end time with finishing coordinates, finished flag and seconds total.
 */
using System;
using Zalvotia.Ics.Gbjl.Infos.Dtos;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Gbjl.Records.Dtos
{
    [Serializable]
    public class GbjlDailyRecordDto : EntityDto<Guid>
    {
        public Guid MemberId { get; set; }
        /// <summary>
        /// GbjlMemberDto has a Daily property of this type, so the two can nest in each other.
        /// </summary>
        public GbjlMemberDto Member { get; set; }
        public DateTime StartTime { get; set; }
        
        public float StartLng { get; set; }
        
        public float StartLat { get; set; }
        
        public DateTime? EndTime { get; set; }
        
        public float FinishedLng { get; set; }

        public float FinishedLat { get; set; }
        
        public bool IsFinished { get; set; }
        public uint TotalSeconds { get; set; }
    }
}
