/*
 * Carries the lines, print date and interval descriptions of a sales rep statement report.
 */
using System.Collections.Generic;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class SalesRepStatementReportResult : IReportResult
    {
        public SalesRepStatementReportLine[] Lines { get; set; }
        public string PrintDate { get; set; }
        public List<string> IntervalDescription { get; set; }

        /// <summary>
        /// Exposes the typed lines as object[] for the shared interface through array covariance,
        /// with no copy.
        /// </summary>
        object[] IReportResult.Lines => Lines;
    }
}
