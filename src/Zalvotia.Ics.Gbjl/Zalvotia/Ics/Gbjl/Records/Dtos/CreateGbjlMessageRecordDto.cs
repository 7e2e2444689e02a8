/*
 * Input for creating a message record: member id, offline time, message time and an integer
 * message index.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.Gbjl.Records.Dtos
{
    [Serializable]
    public class CreateGbjlMessageRecordDto
    {
        public Guid MemberId { get; set; }
        public DateTime OfflineTime { get; set; }
        public DateTime MessageTime { get; set; }
        public int MessageIndex { get; set; }
    }
}
