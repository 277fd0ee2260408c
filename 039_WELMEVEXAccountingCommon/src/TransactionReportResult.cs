/*
 * Holds the typed lines of a transaction report and hands them to generic report code through
 * IReportResult.
 */
using WELMEVEX.Core.Common;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Accounting.Common
{
    public class TransactionReportResult:ReportResultBase,  IReportResult
    {
        // Properties
        public TransactionReportLine[] Lines {get;set;}

        /// <summary>
        /// Array covariance returns the same array as object[] without copying, so a null Lines
        /// comes back as null.
        /// </summary>
        object[] IReportResult.Lines { get { return this.Lines; } }
    }
}
