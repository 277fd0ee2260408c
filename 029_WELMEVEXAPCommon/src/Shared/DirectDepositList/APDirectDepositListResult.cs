/*
 * Holds a direct deposit list report: a title, a report date, four free-form header parameter
 * lines and the transaction lines. Report code reads the lines through IReportResult.Lines as the
 * same array typed as object[].
 */
using System;

namespace WELMEVEX.AP.Common.Shared.DirectDepositList
{
    public class APDirectDepositListResult : IReportResult
    {
        private string reportTitle;
        private DateTime reportDate;
        private string headerParamLine1;
        private string headerParamLine2;
        private string headerParamLine3;
        private string headerParamLine4;
        private APDirectDepositListReportLine[] transactionLines;
        public APDirectDepositListResult() { }

        public string ReportTitle { get => reportTitle; set => reportTitle = value; }
        public DateTime ReportDate { get => reportDate; set => reportDate = value; }
        public string HeaderParamLine1 { get => headerParamLine1; set => headerParamLine1 = value; }
        public string HeaderParamLine2 { get => headerParamLine2; set => headerParamLine2 = value; }
        public string HeaderParamLine3 { get => headerParamLine3; set => headerParamLine3 = value; }
        public string HeaderParamLine4 { get => headerParamLine4; set => headerParamLine4 = value; }
        public APDirectDepositListReportLine[] TransactionLines { get => transactionLines; set => transactionLines = value; }
        /// <summary>
        /// Uses array covariance, not a copy: this is null while TransactionLines is unset, and
        /// writing a non-null object of another type through it throws ArrayTypeMismatchException.
        /// </summary>
        object[] IReportResult.Lines => TransactionLines;
    }
}
