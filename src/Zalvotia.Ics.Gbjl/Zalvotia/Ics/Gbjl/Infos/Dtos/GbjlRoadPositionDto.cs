/*
 * Output form of a road: its id, name and color, its section as a nested DTO, and two lists of
 * position item DTOs named Data and Data2.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Gbjl.Infos.Dtos
{
    [Serializable]
    public class GbjlRoadPositionDto:EntityDto<Guid>
    {
        public string Name { get; set; }
        public string Color { get; set; }

        public GbjlSectionDto SectionInfo { get; set; }

        public List<GbjlRoadPositionItemDto> Data { get; set; }

        public List<GbjlRoadPositionItemDto> Data2 { get; set; }

    }
}
