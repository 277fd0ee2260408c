/*
 * Data shapes for an activity report: per-activity lines with a decimal amount, a result that
 * holds them, and a setup context with a type and an optional time-stamp limit.
 */
using System;

namespace WELMEVEX.Accounting.Common
{
	public class ActivityReportLine
	{
		public Guid ActivityId { get; set; }

		public string ActivityName { get; set; }

		public decimal Amount { get; set; }

		public string ActivityDescription { get; set; }
	}

	public class ActivityReportResult : ReportResultBase, IReportResult
	{
		public ActivityReportLine[] Lines { get; set; }

		/// <summary>
		/// Returns the same typed array as object[] for IReportResult callers.
		/// </summary>
		object[] IReportResult.Lines => Lines;
	}

	public class ActivityReportSetupContext : ReportSetupContextBase
	{
		/// <summary>
		/// A free string with no check here on which values it may hold.
		/// </summary>
		public string Type { get; set; }

		public long? TimeStampRestriction { get; set; }
	}
}
