/*
 * Input for creating a tunnel: name, color and description, plus a start and an end, each given as
 * a road id and two integer values.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.Gbjl.Infos.Dtos
{
    [Serializable]
    public class CreateGbjlTunnelDto
    {
        public string Name { get; set; }
        public string Color { get; set; }
        public Guid? StartRoadId { get; set; }
        /// <summary>
        /// Non-nullable ints, so omitted values arrive as 0, unlike the nullable road ids.
        /// </summary>
        public int StartLeftK { get; set; }
        public int StartRightK { get; set; }
        public Guid? EndRoadId { get; set; }
        public int EndLeftK { get; set; }
        public int EndRightK { get; set; }
        public string Description { get; set; }
    }
}
