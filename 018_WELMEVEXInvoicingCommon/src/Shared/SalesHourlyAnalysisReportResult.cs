/*
 * Carries the hourly analysis rows with print date, interval text and currency settings for a
 * report.
 */
using System.Collections.Generic;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class SalesHourlyAnalysisReportResult : IReportResult
    {
        public SalesHourlyAnalysisReportDetailLine[] Lines { get; set; }
        /// <summary>
        /// The typed array is returned as object[] through array covariance, so it is the same
        /// instance, not a copy.
        /// </summary>
        object[] IReportResult.Lines { get { return Lines; } }
        #region Properties
        public string PrintDate { get; set; }
        public List<string> IntervalDescription { get; set; }

        public bool AreForeignCurrenciesActivated { get; set; }

        public string Currency { get; set; }

        public bool AreAmountsConvertedIntoBaseCurrency { get; set; }
        #endregion
    }
}
