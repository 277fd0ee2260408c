/*
 * Carries a purchase journal report's title, optional date, four header parameter lines and its
 * lines, one per currency. It also exposes those lines to IReportResult consumers as an object
 * array.
 */
using System;

namespace WELMEVEX.Inv.Common.Shared.PurchaseJournalReport
{
	public class PurchaseJournalReportResult : IReportResult
	{
		public WELMEVEX.Inv.Common.Shared.PurchaseOrderReport.PurchaseOrderReportSetupContext Context { get; set; }
		public string ReportTitle { get; set; }
		public DateTime? ReportDate { get; set; }
		public string HeaderParamLine1 { get; set; }
		public string HeaderParamLine2 { get; set; }
		public string HeaderParamLine3 { get; set; }
		public string HeaderParamLine4 { get; set; }
		public PurchaseJournalReportLine[] Lines { get; set; }

		/// <summary>
		/// The explicit implementation returns the typed array as object[] through array
		/// covariance, so a null Lines comes back as null.
		/// </summary>
		object[] IReportResult.Lines { get => Lines; }
	}
}
