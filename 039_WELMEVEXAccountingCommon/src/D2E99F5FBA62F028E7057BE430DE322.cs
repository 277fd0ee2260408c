/*
 * Data shapes for an account report: a setup context with filters and currency options, a result
 * with one line per account and period, and extra columns. Each line keeps its amounts in a
 * Balances dictionary keyed by int. The result also carries a flag for account-currency mode.
 * These types only hold values and contain no logic or validation.
 */
using System;
using System.Collections.Generic;

namespace WELMEVEX.Accounting.Common
{
	public class AccountDetailedReportColumn
	{
		public string Caption { get; set; }

		public int ExerciseNumber { get; set; }

		public bool IsCurrentExercise { get; set; }
	}

	public class AccountDetailedReportLine
	{
		public Guid AccountId { get; set; }

		public string Number { get; set; }

		public string SortNumber { get; set; }

		public string AccountDesc { get; set; }

		public string Type { get; set; }

		public string Category { get; set; }

		public bool IsActive { get; set; }

		public string PeriodDesc { get; set; }

		public int PeriodNumber { get; set; }

		public string CurrencySymbol { get; set; }

		public string CurrencyCode { get; set; }

		/// <summary>
		/// Keys are ints chosen by whoever fills the line; a missing key simply has no entry, and
		/// adding a duplicate key through Add throws.
		/// </summary>
		public Dictionary<int, decimal> Balances { get; set; }

		/// <summary>
		/// Nullable, so a line can carry no rate at all; it is a double while the balances are
		/// decimal.
		/// </summary>
		public double? Rate { get; set; }

		public Guid? TransactionCurrencyId { get; set; }

		public Guid? AccountCurrencyId { get; set; }

		/// <summary>
		/// Creating the dictionary here means a new line can take balances without a null check,
		/// though the public setter can still replace it with null.
		/// </summary>
		public AccountDetailedReportLine()
        {
            Balances = new Dictionary<int, decimal>();
        }
	}

	public class AccountDetailedReportResult : AccountReportResult, IReportResult
	{
		public AccountDetailedReportColumn[] ExtendedColumns { get; set; }

		public AccountDetailedReportLine[] Lines { get; set; }

        public bool IsAccountCurrencyMode { get; set; }

        /// <summary>
        /// Hands the typed array to IReportResult callers as object[] through array covariance,
        /// with no copy.
        /// </summary>
        object[] IReportResult.Lines => Lines;
	}

	public class AccountReportSetupContext : ReportSetupContextBase
	{
		public string Type { get; set; }

		public string AccountInterval { get; set; }

		/// <summary>
		/// StartAccount and EndAccount are free strings; this class does not check their order or
		/// that they are set when an interval is chosen.
		/// </summary>
		public string StartAccount { get; set; }

		public string EndAccount { get; set; }

		public bool IncludeNonFiancial { get; set; }

		public bool IncludeAllocation { get; set; }

		public bool IncludeDisabled { get; set; }

        public bool IncludePeriodicBalance { get; set; }

		public bool IncludeSummary { get; set; }

		public bool IncludeActivity { get; set; }

		public bool IsPageBreakIncluded { get; set; }

        public string AccountCurrencyMode { get; set; }

        public string ExchangeRateType { get; set; }

        public List<WELMEVEX.Galvitix.PocoContext.ExchangeRate> ExchangeRatesCollection { get; set; }

        /// <summary>
        /// Nullable; null means no time-stamp limit has been given.
        /// </summary>
        public long? TimeStampRestriction { get; set; }
	}
}
