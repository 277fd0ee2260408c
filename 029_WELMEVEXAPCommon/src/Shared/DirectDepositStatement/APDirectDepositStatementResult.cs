/*
 * Carries a finished direct-deposit statement: a title, a date, four header parameter lines and
 * the statement rows.
 */
namespace WELMEVEX.AP.Common.Shared.DirectDepositStatement
{
  using WELMEVEX.Report;
  using System;

  public class APDirectDepositStatementResult : IReportResult
  {
    public APDirectDepositStatementResult() : base()
    {
    }

    #region primary properties

    public string ReportTitle { get; set; }
    public DateTime ReportDate { get; set; }
    public string HeaderParamLine1 { get; set; }
    public string HeaderParamLine2 { get; set; }
    public string HeaderParamLine3 { get; set; }
    public string HeaderParamLine4 { get; set; }
    public APDirectDepositStatementReportLine[] TransactionLines { get; set; }

    /// <summary>
    /// The property exposes TransactionLines as object[] through array covariance, with no copy, so
    /// later edits to the array show through here. A null array yields null.
    /// </summary>
    object[] IReportResult.Lines
    {
      get
      {
        var r = TransactionLines;
        return r;
      }
    }

    #endregion
  }
}
