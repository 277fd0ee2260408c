/*
 * Carries the options for a transaction report on top of the base setup context. These cover which
 * kinds of transaction to include, the string, amount and history filters (each with its own
 * on/off flag), an account range, and the listing style. Every property is a plain settable value
 * with no logic attached.
 */
using System;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Common;
using WELMEVEX.CRM.Common.Shared;
using WELMEVEX.Core.Poco;
using Unity;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX.Accounting.Common
{
    public class TransactionReportSetupContext:ReportSetupContextBase
    {
        // Properties
        public string CurrencyMode { get; set; }

        public string ReportType { get; set; }

        public bool IncludeChecks { get; set; }

        public bool IncludeDeposits { get; set; }

        public bool IncludeEntries { get; set; }

        public bool IncludeOpeningEntries { get; set; }

        public bool IncludeTemporaryEntries { get; set; }

        public bool IncludeAdjustementEntries { get; set; }

        /// <summary>
        /// On/off flag for TransactionStringFilter; the two are set independently and nothing in
        /// this class keeps them consistent.
        /// </summary>
        public bool IsTransactionStringFilterApplied { get; set; }

        public string TransactionStringFilter { get; set; }

        public bool IsTransactionAmountFilterApplied { get; set; }

        /// <summary>
        /// The comparison is named by a free string, not an enum, so nothing here checks its value.
        /// </summary>
        public string TransactionAmountFilterComparisonType { get; set; }

        /// <summary>
        /// Nullable, so "no amount" can be held even while IsTransactionAmountFilterApplied is
        /// true.
        /// </summary>
        public Nullable<decimal> TransactionAmountFilter { get; set; }

        public bool IsHistoryFilterApplied { get; set; }

        public string HistoryFilter { get; set; }

        public bool IncludeOnlyNonFinancial { get; set; }

        public bool IsCondensedList { get; set; }

        public Nullable<System.Guid> TransactionId { get; set; }

        public string AccountInterval { get; set; }

        public string StartAccount { get; set; }

        public string EndAccount { get; set; }

        /// <summary>
        /// Nullable 64-bit value; null leaves it unset.
        /// </summary>
        public Nullable<Int64> TimeStampRestriction { get; set; }
    }
}
