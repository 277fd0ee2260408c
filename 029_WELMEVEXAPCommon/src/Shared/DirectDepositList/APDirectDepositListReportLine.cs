/*
 * One row of the direct-deposit list, with the payment's date, supplier number and name,
 * transaction number, bank account and amount.
 */
namespace WELMEVEX.AP.Common.Shared.DirectDepositList
{
  using System;

  public class APDirectDepositListReportLine
  {
    public DateTime Date { get; set; }
    public string SupplierNumber { get; set; }
    public string SupplierName { get; set; }
    public long TransactionNumber { get; set; }
    public string BankAccountNumber { get; set; }
    public decimal Amount { get; set; }
  }
}
