/*
 * One payment row under an audit-trail entry: date, cheque and bank numbers, days, amount,
 * discount, due amount and id.
 */
namespace WELMEVEX.AP.Common.Shared.PaymentAuditTrailReport
{
  using System;

  public class PaymentAuditTrailReportLine
  {
    #region primary properties

    public DateTime PaymentDate { get; set; }
    public String ChequeNumber { get; set; }
    public String BankNumber { get; set; }
    public int PaymentDays { get; set; }
    public decimal PaymentAmount { get; set; }
    /// <summary>
    /// The discount is nullable so that a payment with no discount stays distinct from one with a
    /// zero discount.
    /// </summary>
    public decimal? PaymentDiscount { get; set; }
    public Decimal PaymentDueAmount { get; set; }
    public Guid PaymentId { get; set; }

    #endregion
  }
}
