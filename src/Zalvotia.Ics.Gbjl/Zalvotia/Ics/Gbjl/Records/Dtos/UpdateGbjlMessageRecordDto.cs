/*
 * Update input for a message record: offline time, message time and index; unlike the create input
 * it has no MemberId.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.Gbjl.Records.Dtos
{
    [Serializable]
    public class UpdateGbjlMessageRecordDto
    {
       public DateTime OfflineTime { get; set; }
        
        public DateTime MessageTime { get; set; }
        
        public int MessageIndex { get; set; }
    }
}
