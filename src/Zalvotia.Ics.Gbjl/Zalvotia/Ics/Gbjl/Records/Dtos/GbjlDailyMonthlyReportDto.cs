/*
 * Shapes a monthly report: one result per member, each with a list of per-day items. Each item
 * holds a day number, an optional start time and a state value. The query input carries a single
 * DateTime.
 */
using System;
using System.Collections.Generic;
using Zalvotia.Ics.Gbjl.Infos.Dtos;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Gbjl.Records.Dtos
{
    [Serializable]
    public class GbjlDailyMonthlyReportDto
    {
        public GbjlMemberDto Member { get; set; }
        public List<GbjlDailyMonthlyReportItemDto> Items { get; set; }
    }

    public class GbjlDailyMonthlyReportItemDto
    {
        public int Day { get; set; }
        
        /// <summary>
        /// Nullable, so a day can carry no start time at all.
        /// </summary>
        public DateTime? StartTime { get; set; }
        
        public GbjlDailyMemberMonthlyReportState State { get; set; }
    }

    [Serializable]
    public class GbjlDailyMonthlyReportGetListInput
    {
        public DateTime Date { get; set; }
    }

}
