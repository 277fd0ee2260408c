/*
 * Wraps report output as a typed OrderCommonReportLine array and exposes that same array as
 * object[] through the explicit IReportResult.Lines member.
 */
namespace WELMEVEX.Invoicing.Common.Shared
{
    using WELMEVEX.Report;

    public class OrderCommonReportResult : IReportResult
    {
        public OrderCommonReportResult()
        {
        }

        public OrderCommonReportLine[] Lines { get; set; }

        object[] IReportResult.Lines
        {
            get
            {
                return Lines;
            }
        }
    }
}
