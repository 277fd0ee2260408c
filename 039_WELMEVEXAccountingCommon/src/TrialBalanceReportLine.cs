/*
 * Describes one account row of a trial balance. It carries the account's identity and type, its
 * amount and currency amount, a comparison amount with a percentage and difference, and its
 * currency details with an exchange rate.
 */
using System;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Common;
using WELMEVEX.CRM.Common.Shared;
using WELMEVEX.Core.Poco;
using Unity;

namespace WELMEVEX.Accounting.Common
{
    public class TrialBalanceReportLine
    {
        // Properties
        public Guid Id { get; set; }

        public string Number { get; set; }

        /// <summary>
        /// Kept separately from Number, so callers can sort by this value while showing Number.
        /// </summary>
        public string NumberSorted { get; set; }

        public string Description { get; set; }

        public string AccountType { get; set; }

        public decimal Amount { get; set; }

        public decimal CurrencyAmount { get; set; }

        public decimal ComparaisonAmount { get; set; }

        /// <summary>
        /// Percentage and Difference are stored as given; nothing in this class works them out from
        /// Amount and ComparaisonAmount.
        /// </summary>
        public decimal Percentage { get; set; }

        public decimal Difference { get; set; }

        public bool IsCreditor { get; set; }

        public string Currency { get; set; }

        public string CurrencySymbol { get; set; }

        /// <summary>
        /// A nullable double, unlike the decimal amounts, so null stands for no rate.
        /// </summary>
        public Nullable<double> Rate { get; set; }

        public string Symbol { get; set; }

        public bool IsInDefaultCurrency { get; set; }
    }
}
