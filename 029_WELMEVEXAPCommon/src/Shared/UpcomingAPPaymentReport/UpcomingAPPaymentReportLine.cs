/*
 * Carries one supplier's block of the upcoming AP payment report: identity and phone fields, its
 * transaction lines, the currency, and decimal totals for payments and AP entries.
 */
using System;
using System.Collections.Generic;

namespace WELMEVEX.AP.Common.Shared.UpcomingAPPaymentReport {
	public class UpcomingAPPaymentReportLine {
    public string SupplierNumber { get; set; }
    public string SupplierSortKey { get; set; }
    public string SupplierName { get; set; }
    public string SupplierPhoneNumber { get; set; }
    public string SupplierPhoneExtension { get; set; }
    /// <summary>
    /// The list is not created here, so it stays null until a caller assigns one.
    /// </summary>
    public List<TransactionReportLine> TransactionReportLines { get; set; }
    public string CurrencyCode { get; set; }
    public decimal APPaymentTotalAmount {get;set; }
  
    public Guid CurrencyId { get; set; }
    public decimal APEntriesTotalAmount { get; set; }
    public decimal APEntriesTotalPaidAmount { get; set; }
    public decimal APEntriesTotalDiscountAmount { get; set; }
  }
}
