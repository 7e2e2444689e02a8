/*
 * Pairs one daily record with its list of position points; each point has a time, a latitude, a
 * longitude and a float array Pos.
 */
using System;
using Zalvotia.Ics.Gbjl.Records.Dtos;
using System.Collections.Generic;

namespace Zalvotia.Ics.Gbjl.Records
{
    public class GbjlDailyPositionDto
    {
        public GbjlDailyRecordDto Daily { get; set; }

        public List<GbjlPositionDto> Positions { get; set; }
    }

    public class GbjlPositionDto
    {
        public DateTime Time { get; set; }
        public float Lat { get; set; }
        public float Lng { get; set; }

        public float[] Pos { get; set; }
    }
}
