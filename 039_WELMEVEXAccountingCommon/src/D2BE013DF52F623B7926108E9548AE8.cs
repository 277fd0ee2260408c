/*
 * Defines the account-grouping choices and the setup options for a balance sheet report. The
 * context class only carries settings and performs no checks, so whatever reads it must handle
 * unset or inconsistent values.
 */
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using System.Collections.Generic;

namespace WELMEVEX.Accounting.Common
{
	public class BalanceSheetReportAccountGrouping : SysEnumBase<BalanceSheetReportAccountGrouping>
	{
		/// <summary>
		/// The constants are plain strings, and AccountGrouping below is also a string, so nothing
		/// here limits it to these three values.
		/// </summary>
		public const string Grouping1 = "100_GROUPING1";
		public const string Grouping10 = "200_GROUPING10";
		public const string Grouping100 = "300_GROUPING100";
	}

	public class BalanceSheetReportContext : ReportSetupContextBase
	{
		/// <summary>
		/// Has no initializer, so it is null until a caller assigns a list.
		/// </summary>
		public List<ExchangeRate> ExchangeRatesCollection { get; set; }

		public string AccountGrouping { get; set; }

		public FinancialReportDefinition SelectedFinancialReportDefinition { get; set; }

		public bool IsZeroAccountsIncluded { get; set; }

		public bool IsAmountRounded { get; set; }

		public bool IsAliasActive { get; set; }

		public string Comment { get; set; }

		public bool IsForeignCurrencyDisplayed { get; set; }

		public string ExchangeRateType { get; set; }

		public bool IsPageBreakBetweenSectionEnabled { get; set; }
	}
}
