/*
 * Per-day state in a member's monthly report: no record, unfinished or finished.
 */
namespace Zalvotia.Ics.Gbjl.Records
{
    public enum GbjlDailyMemberMonthlyReportState
    {
        NoRecord,
        Unfinished,
        Finished
    }
}
