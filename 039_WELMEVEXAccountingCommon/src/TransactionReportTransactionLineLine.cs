/*
 * Describes one posted line of a transaction for reporting. It holds the account, the activity,
 * the currency, both the line amount and its base-currency amount, a debit/credit flag and a
 * sequence number.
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
    public class TransactionReportTransactionLineLine
    {
        // Properties
        public Nullable<System.Guid> TransactionId { get; set; }

        public System.Guid AccountId { get; set; }

        public string AccountNumber { get; set; }

        public string Description { get; set; }

        public decimal Amount { get; set; }

        public decimal BaseCurrencyAmount { get; set; }

        public string Symbol { get; set; }

        /// <summary>
        /// The side is recorded here, separately from Amount; this class does not tie the flag to
        /// the amount's sign.
        /// </summary>
        public bool IsCreditor { get; set; }

        public System.Guid ActivityId { get; set; }

        public string ActivitySegment { get; set; }

        public string CurrencyCode { get; set; }

        public System.Guid CurrencyId { get; set; }

        public int Sequence { get; set; }

        public string TransactionType { get; set; }
    }
}
