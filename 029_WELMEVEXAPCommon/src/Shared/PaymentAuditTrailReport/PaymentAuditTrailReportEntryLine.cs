/*
 * Describes one payable entry in the payment audit trail. It holds the entry's type, number, date,
 * description, reference, terms and total. It keeps both the supplier and the paid-to supplier,
 * each by name and number, along with the payable's label and Guid.
 */
namespace WELMEVEX.AP.Common.Shared.PaymentAuditTrailReport
{
  using System;

  public class PaymentAuditTrailReportEntryLine
  {
    #region primary properties

    public String EntryType { get; set; }
    public String EntryNumber { get; set; }
    public Guid APEntryId { get; set; }
    public DateTime EntryDate { get; set; }
    public String EntrySupplier { get; set; }
    public String EntrySupplierNumber { get; set; }
    public String EntryPaidToSupplierNumber { get; set; }
    public String EntryPaidToSupplier { get; set; }
    public String EntryDescription { get; set; }
    public String EntryReference { get; set; }
    public String EntryTerme { get; set; }
    public String EntryPaymentTermNumber { get; set; }
    public decimal EntryTotal { get; set; }
    public String Payable { get; set; }
    public Guid PayableId { get; set; }
    /// <summary>
    /// The entry keeps its payment rows in three separate arrays: projected, made and upcoming.
    /// Each array is null until it is assigned.
    /// </summary>
    public PaymentAuditTrailReportLine[] ProjectedPayments { get; set; }
    public PaymentAuditTrailReportLine[] MadePayments { get; set; }
    public PaymentAuditTrailReportLine[] UpcommingPayments { get; set; }

    #endregion
  }
}
