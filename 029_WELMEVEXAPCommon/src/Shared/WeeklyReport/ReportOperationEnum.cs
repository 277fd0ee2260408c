/*
 * The operation run on a weekly report. Values are implicit, from 0 up in declaration order.
 */
namespace WELMEVEX.AP.Common.Shared.WeeklyReport
{
    public enum ReportOperationEnum
    {
        ReportCancelled,

        Archive,

        Consultation,

        Transfert,

        FixIncompleteReport,

        Migration,

        RealTimeAccounting
    }
}
