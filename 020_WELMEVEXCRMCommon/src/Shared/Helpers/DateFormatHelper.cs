/*
 * Report date and month patterns, offered both as raw patterns and as a composite format item,
 * plus a variant that accepts null dates.
 */
using System;

namespace WELMEVEX.CRM.Common.Shared.Helpers
{
	public static class DateFormatHelper
	{
		private const string DateFormat = "yyyy-MM-dd";
		private const string MonthFormat = "yyyy-MM";

		public static string ReportDateFormatString
		{
			// Wraps the pattern as the composite item "{0:yyyy-MM-dd}" for String.Format-style
			// formatting.
			get { return "{0:" + DateFormat + "}"; }
		}

		public static string StandardDateFormatString
		{
			get { return DateFormat; }
		}

		public static string ReportDateFormat(DateTime date)
		{
			return date.ToString(DateFormat);
		}

		public static string ReportDateFormatNullable(DateTime? date)
		{
			// A null date renders as an empty string.
			if (!date.HasValue)
			{
				return String.Empty;
			}
			return ReportDateFormat(date.Value);
		}

		public static string ReportDateFormatMonth(DateTime date)
		{
			return date.ToString(MonthFormat);
		}
	}
}
