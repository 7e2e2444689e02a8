/*
 * Serializable carrier of an integer K and float Lng and Lat values.
 */
using System;

namespace Zalvotia.Ics.Gbjl.Infos.Dtos
{
    [Serializable]
    public class GbjlRoadPositionItemDto
    {
        public int K { get; set; }
        public float Lng { get; set; }
        public float Lat { get; set; }
    }
}
