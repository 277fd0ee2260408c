/*
 * Plain data shapes for a segment listing report: each line carries one segment's id, number,
 * description and type, and the result holds those lines.
 */
using System;

namespace WELMEVEX.Accounting.Common
{
	public class ActivitySegmentReportLine
	{
		public Guid SegmentId { get; set; }

		public string SegmentNumber { get; set; }

		public string SegmentDescription { get; set; }

		public string SegmentType { get; set; }
	}

	public class ActivitySegmentReportResult : ReportResultBase, IReportResult
	{
		public ActivitySegmentReportLine[] Lines { get; set; }

		/// <summary>
		/// Exposes the typed lines through IReportResult; array covariance returns the same array
		/// as object[] without copying.
		/// </summary>
		object[] IReportResult.Lines => Lines;
	}
}
