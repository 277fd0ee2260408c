using System;
using System.Collections.Generic;

using WELMEVEX.Core.Common;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Accounting.Common
{
    /// <summary>
    /// Types of accounting batch reports
    /// </summary>
    public class AccountingBatchReportTypes : SysEnumBase<AccountingBatchReportTypes>
    {
        /// <summary>
        /// Prefixes set the order of the report types; keep them unique and sortable when adding
        /// values.
        /// </summary>
        public const string Summary = "100_SUMMARY";
        public const string Detailed = "200_DETAILED";
    }

    /// <summary>
    /// Intervals for accounting batch reports
    /// </summary>
    public class AccountingBatchReportIntervals : SysEnumBase<AccountingBatchReportIntervals>
    {
        /// <summary>
        /// With FromTo, StartBatchNumber and EndBatchNumber bound the range; with All they are not
        /// needed.
        /// </summary>
        public const string All = "100_ALL";
        public const string FromTo = "200_FROMTO";
    }

    /// <summary>
    /// BatchLine for accounting batch reports
    /// </summary>
    public class AccountingBatchReportLine
    {
        public Guid Id { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// One batch holds many transactions, and each transaction holds its lines in
        /// TransactionLines, forming a three-level tree.
        /// </summary>
        public List<AccountingBatchReportTransactionLine> Transactions { get; set; }
    }

    /// <summary>
    /// Line of a transaction for the batch report 
    /// </summary>
    public class AccountingBatchReportTransactionLine
    {
        public Guid Id { get; set; }
        public DateTime? Date { get; set; }
        public int? Reference { get; set; }
        public long? Number { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nullable at the transaction level, unlike the line Amount, which is always set.
        /// </summary>
        public decimal? Amount { get; set; }
        public Guid? ActivityId { get; set; }
        public string ActivitySegment { get; set; }
        public List<AccountingBatchReportTransactionLineLine> TransactionLines { get; set; }
    }

    /// <summary>
    /// Detailed line of a transaction's lines for the batch report 
    /// </summary>
    public class AccountingBatchReportTransactionLineLine
    {
        public Guid? TransactionId { get; set; }
        public Guid AccountId { get; set; }
        public string AccountNumber { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// The amount carries no sign; this flag gives the debit or credit side.
        /// </summary>
        public bool IsCreditor { get; set; }
        public Guid ActivityId { get; set; }
        public string ActivitySegment { get; set; }
    }

    
    /// <summary>
    /// Represents an accounting batch report result
    /// </summary>
    public class AccountingBatchReportResult : ReportResultBase, IReportResult
    {
        /// <summary>
        /// Gets or sets the lines of the result
        /// </summary>
        public AccountingBatchReportLine[] Lines { get; set; }

        /// <summary>
        /// The explicit interface form exposes the typed array as object[] through array
        /// covariance, so writing a non-line item through it throws.
        /// </summary>
        object[] IReportResult.Lines
        {
            get { return Lines; }
        }
    }

    /// <summary>
    /// Represents the context of a accounting batch report
    /// </summary>
    public class AccountingBatchReportSetupContext : ReportSetupContextBase
    {
        /// <summary>
        /// Gets or sets the report type
        /// </summary>
        public string ReportType { get; set; }

        /// <summary>
        /// Gets or sets if the report must include checks
        /// </summary>
        public bool IncludeChecks { get; set; }

        /// <summary>
        /// Gets or sets if the report must include depots
        /// </summary>
        public bool IncludeDeposits { get; set; }

        /// <summary>
        /// Gets or sets if the report must include manual entries
        /// </summary>
        public bool IncludeEntries { get; set; }

        /// <summary>
        /// Gets or sets the batch interval type
        /// </summary>
        public string BatchIntervalType { get; set; }

        /// <summary>
        /// Gets or sets the starting batch number
        /// </summary>
        public string StartBatchNumber { get; set; }

        /// <summary>
        /// Gets or sets the ending batch number
        /// </summary>
        public string EndBatchNumber { get; set; }

        /// <summary>
        /// Gets or sets the transaction identifier
        /// </summary>
        public Guid? TransactionId { get; set; }

    }
}
