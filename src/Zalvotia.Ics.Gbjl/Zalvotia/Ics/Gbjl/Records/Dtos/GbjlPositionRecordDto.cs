/*
 * Serializable transfer object for one position fix of a member, tied by MemberId and DailyId to
 * that member and a daily record, with time, float coordinates, accuracy, speed and altitude.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Gbjl.Records.Dtos
{
    [Serializable]
    public class GbjlPositionRecordDto : EntityDto<Guid>
    {
        public Guid MemberId { get; set; }
        
        public Guid DailyId { get; set; }
        
        public DateTime RecordTime { get; set; }
        
        public float Latitude { get; set; }
        
        public float Longitude { get; set; }
        
        public float Accuracy { get; set; }
        
        public float Speed { get; set; }
        
        public float Altitude { get; set; }
    }
}
