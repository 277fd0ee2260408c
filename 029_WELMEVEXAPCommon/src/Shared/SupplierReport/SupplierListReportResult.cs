using System;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX.AP.Common.Shared.SupplierReport
{
    /// <summary>
    /// Result of the supplier listing report: title, generation date, up to four lines of query
    /// criteria, and the supplier lines in the order they are to be printed.
    /// </summary>
    public class SupplierListReportResult : IReportResult
    {
        #region Constructors

        /// <summary>
        /// Core report result
        /// </summary>
        public SupplierListReportResult()
        {
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Report title
        /// </summary>
        public string ReportTitle { get; set; }

        /// <summary>
        /// Generation Date
        /// </summary>
        public DateTime ReportDate { get; set; }

        /// <summary>
        /// Main report query criteria
        /// </summary>
        public string HeaderParamLine1 { get; set; }

        /// <summary>
        /// Second report query criteria
        /// </summary>
        public string HeaderParamLine2 { get; set; }

        /// <summary>
        /// Third report query criteria
        /// </summary>
        public string HeaderParamLine3 { get; set; }

        /// <summary>
        /// Fourth report query criteria
        /// </summary>
        public string HeaderParamLine4 { get; set; }

        /// <summary>
        /// Report Item lines
        /// </summary>
        public SupplierReportLine[] SupplierLines { get; set; }

        /// <summary>
        /// IReportResult.Lines implementation
        /// </summary>
        object[] IReportResult.Lines { get { return this.SupplierLines; } }

        #endregion
    }
}
