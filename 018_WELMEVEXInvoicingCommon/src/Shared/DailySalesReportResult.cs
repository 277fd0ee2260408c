/*
 * Exposes daily sales report lines as a report result.
 */
using WELMEVEX.Report;
namespace WELMEVEX.Invoicing.Common.Shared
{
    public class DailySalesReportResult : IReportResult
    {
        #region IReportResult Members
        public DailySalesReportLine[] Lines { get; set; }
        object[] IReportResult.Lines
        {
            // Returns the same array seen as object[] through array covariance, so it is null if
            // Lines is unset.
            get { return this.Lines; }
        }
        #endregion
    }
}
