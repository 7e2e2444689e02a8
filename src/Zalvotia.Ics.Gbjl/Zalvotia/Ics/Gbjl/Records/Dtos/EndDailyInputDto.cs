/*
 * Names a daily record by DailyId and carries a longitude and latitude pair as floats.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Gbjl.Records.Dtos
{
    public class EndDailyInputDto
    {
        public Guid DailyId { get; set; }
        public float Lng { get; set; }
        public float Lat { get; set; }
    }
}
