/*
 * Carries a finished payment audit trail: a title, a date, four header parameter lines and the
 * entry rows.
 */
namespace WELMEVEX.AP.Common.Shared.PaymentAuditTrailReport
{
  using System;

  public class PaymentAuditTrailReportResult : IReportResult
  {
    #region primary properties
    public String ReportTitle { get; set; }
    public DateTime ReportDate { get; set; }
    public String HeaderParamLine1 { get; set; }
    public String HeaderParamLine2 { get; set; }
    public String HeaderParamLine3 { get; set; }
    public String HeaderParamLine4 { get; set; }
    public PaymentAuditTrailReportEntryLine[] EntryLine { get; set; }
    /// <summary>
    /// EntryLine is handed out as object[] by covariance, with no copy. A null EntryLine gives
    /// null.
    /// </summary>
    object[] IReportResult.Lines
    {
      get
      {
        var r = this.EntryLine;
        return r;
      }
    }
    #endregion
  }
}
