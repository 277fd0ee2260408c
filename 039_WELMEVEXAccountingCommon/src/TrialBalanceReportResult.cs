/*
 * Holds a trial balance's typed lines along with its variation, exchange rate settings and
 * comparison interval, and exposes the lines through IReportResult.
 */
using System.Collections.Generic;
using WELMEVEX.Core.Common;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX.Accounting.Common
{
    public class TrialBalanceReportResult:ReportResultBase,  IReportResult
    {
        // Properties
        public TrialBalanceReportLine[] Lines {get;set;}

        public decimal Variation { get; set; }

        public string ExchangeRateType { get; set; }

        public List<ExchangeRate> ExchangeRatesCollection { get; set; }

        public string ActivityMaskFromScenario { get; set; }

        public IntervalContext ComparisonInterval { get; set; }

        /// <summary>
        /// Covariance returns the typed array as object[] without copying.
        /// </summary>
        object[] IReportResult.Lines { get { return this.Lines; } }
    }
}
