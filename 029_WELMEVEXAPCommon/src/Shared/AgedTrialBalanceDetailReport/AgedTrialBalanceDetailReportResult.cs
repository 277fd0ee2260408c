/*
 * Data for the aged trial balance detail report. It has a header with a title, date, four
 * parameter lines and two flags. It also holds one line per supplier, payable and currency, and
 * each line holds its own entry detail lines.
 */
namespace WELMEVEX.AP.Common.Shared.AgedTrialBalanceDetailReport
{
    using System;

    using WELMEVEX.Report;

    public class AgedTrialBalanceDetailReportResult : IReportResult
    {
        public AgedTrialBalanceDetailReportResult()
        {
        }

        public string ReportTitle { get; set; }

        public DateTime ReportDate { get; set; }

        public string HeaderParamLine1 { get; set; }

        public string HeaderParamLine2 { get; set; }

        public string HeaderParamLine3 { get; set; }

        public string HeaderParamLine4 { get; set; }

        public bool IsMultiPayable { get; set; }

        public bool IsExcludeSuperiorDate { get; set; }

        public AgedTrialBalanceDetailReportLine[] AgedTrialBalanceDetailReportLines { get; set; }

        /// <summary>
        /// Gives the typed line array to IReportResult as object[]. Array covariance lets this work
        /// without a copy, and a null array comes back as null.
        /// </summary>
        object[] IReportResult.Lines { get { return this.AgedTrialBalanceDetailReportLines; } }
    }

    public class AgedTrialBalanceDetailReportLine
    {
        public AgedTrialBalanceDetailReportLine()
        {
        }

        public string SupplierNumber { get; set; }

        public string SupplierName { get; set; }

        public string PayableName { get; set; }

        public Guid APAccountingSetupId { get; set; }

        public string CurrencyCode { get; set; }

        /// <summary>
        /// Label for the specific interval; its matching index comes from the setup context's
        /// SpecificIntervalIndex.
        /// </summary>
        public string TitleSpecificInterval { get; set; }

        public EntryAgedTrialBalanceDetailLine[] EntryAgedTrialBalanceDetailLines { get; set; }
    }
}
