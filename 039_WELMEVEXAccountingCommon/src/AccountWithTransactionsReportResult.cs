/*
 * Holds the rows and header data for a report that lists accounts with their transactions by
 * period. Each AccountWithTransactionsReportLine puts account, period, exercise, transaction,
 * activity and currency fields side by side, so one account's details repeat on every transaction
 * row. The result class holds these rows in an array and adds the start, end and previous period
 * descriptions and an account-currency mode flag.
 */
using System;

namespace WELMEVEX.Accounting.Common
{
    public class AccountWithTransactionsReportLine
    {
        public Guid AccountId { get; set; }
        public string Number { get; set; }
        public string SortNumber { get; set; }
        public string AccountDesc { get; set; }
        public string Type { get; set; }
        public string Category { get; set; }
        public bool IsActive { get; set; }
        public string PeriodDesc { get; set; }
        public int UniquePeriodNumber { get; set; }
        public string ExerciseDesc { get; set; }
        public Guid TransactionId { get; set; }
        public string TransactionType { get; set; }
        public DateTime? TransactionDate { get; set; }
        public long? TransactionNumber { get; set; }
        public string TransactionDesc { get; set; }
        public decimal Amount { get; set; }
        public decimal PreviousPeriodBalance { get; set; }
        public Guid ActivityId { get; set; }
        public string ActivitySegment { get; set; }
        public bool IsCreditor { get; set; }
        public string AccountCurrencySymbol { get; set; }
        public string AccountCurrencyCode { get; set; }
        public Guid? AccountCurrencyId { get; set; }
        public string TransactionCurrencySymbol { get; set; }
        public string TransactionCurrencyCode { get; set; }
        public Guid? TransactionCurrencyId { get; set; }
        /// <summary>
        /// A double while Amount and PreviousPeriodBalance are decimal, so any arithmetic combining
        /// them needs an explicit conversion.
        /// </summary>
        public double? Rate { get; set; }
    }


    public class AccountWithTransactionsReportResult: AccountReportResult, IReportResult
    {
        public AccountWithTransactionsReportLine[] Lines { get; set; }
        public string StartPeriodDesc { get; set; }
        public string EndPeriodDesc { get; set; }
        public string PreviousPeriodDescription { get; set; }
        public string PeriodicBalanceTotalDescription { get; set; }
        public bool IsAccountCurrencyMode { get; set; }

        /// <summary>
        /// Exposes the typed array through the interface by array covariance, returning the same
        /// instance, so storing a non-line object through it throws ArrayTypeMismatchException.
        /// </summary>
        object[] IReportResult.Lines => Lines;
    }
}
