/*
 * One statement row, with the institution, branch and account numbers of a deposit plus its date,
 * amount and supplier name.
 */
namespace WELMEVEX.AP.Common.Shared.DirectDepositStatement
{
  using System;

  public class APDirectDepositStatementReportLine
  {
    public string InstitutionNumber { get; set; }
    public string BranchNumber { get; set; }
    public string AccountNumber { get; set; }
    public DateTime Date { get; set; }
    public decimal Amount { get; set; }
    public string SupplierName { get; set; }
  }
}
