/*
 * Carries the result of a product movement report: a title, an optional date, four header text
 * lines and an array of report lines. Besides its typed properties it implements IReportResult,
 * whose Lines member hands out that same line array typed as object[], so generic report code can
 * walk the lines without knowing their type.
 */
using System;
namespace WELMEVEX.Inv.Common.Shared.ProductMovementReport
{
    public class ProductMovementReportResult : IReportResult
    {
        private string reportTitle;
        private System.Nullable<DateTime> reportDate;
        private string headerParamLine1;
        private string headerParamLine2;
        private string headerParamLine3;
        private string headerParamLine4;
        private ProductMovementReportLine[] productMovementReportLines;
        public ProductMovementReportResult()
        {
        }

        public string ReportTitle { get { return this.reportTitle; } set { this.reportTitle = value; } }
        public Nullable<DateTime> ReportDate { get { return this.reportDate; } set { this.reportDate = value; } }
        public string HeaderParamLine1 { get { return this.headerParamLine1; } set { this.headerParamLine1 = value; } }
        public string HeaderParamLine2 { get { return this.headerParamLine2; } set { this.headerParamLine2 = value; } }
        public string HeaderParamLine3 { get { return this.headerParamLine3; } set { this.headerParamLine3 = value; } }
        public string HeaderParamLine4 { get { return this.headerParamLine4; } set { this.headerParamLine4 = value; } }
        public ProductMovementReportLine[] ProductMovementReportLine { get { return this.productMovementReportLines; } set { this.productMovementReportLines = value; } }
        object[] IReportResult.Lines
        {
            get
            {
                // Array covariance makes this a reference conversion with no copy, so null stays
                // null, and storing a non-line object through it throws
                // ArrayTypeMismatchException.
                object[] objectLines = this.ProductMovementReportLine;
                return objectLines;
            }
        }
    }
}
