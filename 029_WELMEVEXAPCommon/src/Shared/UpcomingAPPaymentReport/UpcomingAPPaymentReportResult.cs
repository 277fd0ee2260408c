/*
 * Carries the upcoming AP payment report output: a title, a date, four header parameter lines and
 * the per-supplier lines.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.AP.Common.Shared.UpcomingAPPaymentReport {
	public class UpcomingAPPaymentReportResult : IReportResult {
    public string ReportTitle { get; set; }
    public DateTime ReportDate { get; set; }
    public string HeaderParamLine1 { get; set; }
    public string HeaderParamLine2 { get; set; }
    public string HeaderParamLine3 { get; set; }
    public string HeaderParamLine4 { get; set; }
    public UpcomingAPPaymentReportLine[] UpcomingAPPaymentLines { get; set; }
    /// <summary>
    /// Array covariance hands back the same array, with no copy, so a null UpcomingAPPaymentLines
    /// also gives null Lines.
    /// </summary>
    object[] IReportResult.Lines => UpcomingAPPaymentLines;
  }
}
