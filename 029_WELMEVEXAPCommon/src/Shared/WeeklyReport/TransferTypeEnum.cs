/*
 * How a weekly report transfer is done: by date, by period, or not at all.
 */
namespace WELMEVEX.AP.Common.Shared.WeeklyReport
{
    public enum TransferTypeEnum
    {
        ByDate,

        ByPeriod,

        None
    }
}
