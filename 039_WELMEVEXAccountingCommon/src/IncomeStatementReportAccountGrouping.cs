/*
 * Declares three income statement account grouping codes as string constants on a
 * SysEnumBase-derived class.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Linq.Expressions;

namespace WELMEVEX.Accounting.Common
{
	public class IncomeStatementReportAccountGrouping : SysEnumBase<IncomeStatementReportAccountGrouping>
	{
		public const String Grouping1 = "100_GROUPING1";

		public const String Grouping10 = "200_GROUPING10";

		public const String Grouping100 = "300_GROUPING100";
	}
}
