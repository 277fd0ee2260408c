using WELMEVEX.Report;
using System;

namespace WELMEVEX.Inv.Common.Shared.ProductCategoryListReport
{
    /// <summary>
    /// The result of the product category list report.
    /// </summary>
    public class ProductCategoryListReportResult : IReportResult
    {
        /// <summary>
        /// Get/set the report title.
        /// </summary>
        public string ReportTitle { get; set; }
        /// <summary>
        /// Get/set the report date.
        /// </summary>
        public DateTime? ReportDate { get; set; }
        /// <summary>
        /// Line1 of report header.
        /// </summary>
        public string HeaderParamLine1 { get; set; }
        /// <summary>
        /// Line2 of report header.
        /// </summary>
        public string HeaderParamLine2 { get; set; }
        /// <summary>
        /// Line3 of report header.
        /// </summary>
        public string HeaderParamLine3 { get; set; }
        /// <summary>
        /// Line4 of report header.
        /// </summary>
        public string HeaderParamLine4 { get; set; }
        /// <summary>
        /// report line object
        /// </summary>
        public ProductCategoryListReportLine[] productCategoryReportLine { get; set; }

        #region IReportResult
        /// <summary>
        /// The category report exposes its typed productCategoryReportLine array through the
        /// untyped Lines of IReportResult. No copy is made, and a null array gives a null Lines.
        /// </summary>
        object[] IReportResult.Lines
        {
            // The array is returned as object[] through covariance. Storing an element of another
            // type through that view throws ArrayTypeMismatchException.
            get { return productCategoryReportLine; }
        }
        #endregion
    }
}
