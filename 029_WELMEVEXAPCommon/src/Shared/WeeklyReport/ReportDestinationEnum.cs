/*
 * Where a weekly report goes or ends. Values are implicit, from 0 up in declaration order.
 */
namespace WELMEVEX.AP.Common.Shared.WeeklyReport
{
    public enum ReportDestinationEnum
    {
        AbandonReport,

        Batch,

        PeriodCurrent,

        PeriodOther,

        DoNotTransfert,

        ByDate,

        InterruptOperation
    }
}
