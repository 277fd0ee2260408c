/*
 * Holds the typed rows of the cash-register-not-closed report and exposes them to generic report
 * code through IReportResult.
 */
using WELMEVEX.Report;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class CashRegisterNotClosedReportResult : IReportResult
    {
        #region Properties
        
        public CashRegisterNotClosedReportLine[] Lines { get; set; }

        #endregion Properties

        #region IReportResult Members

        /// <summary>
        /// Array covariance returns the typed array as object[] without copying it.
        /// </summary>
        object[] IReportResult.Lines => Lines;

        #endregion IReportResult Members
    }
}
