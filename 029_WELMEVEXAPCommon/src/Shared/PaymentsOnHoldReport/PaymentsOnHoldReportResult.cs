/*
 * Carries the finished payments-on-hold report, with its title, date, four header parameter lines
 * and payment-mode lines, and exposes those lines generically through IReportResult.
 */
using System;

namespace WELMEVEX.AP.Common.Shared.PaymentsOnHoldReport
{
    public class PaymentsOnHoldReportResult : IReportResult
    {
        #region ----Constructeur----
        public PaymentsOnHoldReportResult()
        {

        }
        #endregion

        #region "------- propriétés -----------------------------------"

        public string ReportTitle { get; set; }
        public DateTime ReportDate { get; set; }
        public string HeaderParamLine1 { get; set; }
        public string HeaderParamLine2 { get; set; }
        public string HeaderParamLine3 { get; set; }
        public string HeaderParamLine4 { get; set; }
        public PaymentsOnHoldReportLine[] PaymentsOnHoldReportLines { get; set; }

        /// <summary>
        /// Array covariance returns this same array, not a copy, so storing another type through
        /// Lines throws ArrayTypeMismatchException; a null array yields null.
        /// </summary>
        object[] IReportResult.Lines { get { return PaymentsOnHoldReportLines; } }

        #endregion
    }
}
