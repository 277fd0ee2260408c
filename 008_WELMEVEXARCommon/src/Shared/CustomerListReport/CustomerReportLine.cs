/*
 * Holds one customer's row of a customer list report as plain settable properties with no logic of
 * their own. Most related records appear as a display string beside their id and often their
 * number, so a row can be both shown and traced back. Amounts come as a formatted string plus a
 * decimal and a currency. PhoneLine rows carry the CustomerId of the customer they belong to, and
 * CustomerListReportLine only renames CustomerReportLine.
 */
using WELMEVEX.Galvitix.PocoContext;
using System;
using System.Collections.Generic;

namespace WELMEVEX.AR.Common.Shared.CustomerListReport
{
    public class CustomerReportLine
    {
        public Guid CustomerId { get; set; }
        public bool IsIndividual { get; set; }
        public string Number { get; set; }
        public string FirstNameCareOf { get; set; }
        public string Name { get; set; }
        public string StreetAddress { get; set; }
        public string City { get; set; }
        public string Region { get; set; }
        public string ZipCode { get; set; }
        public string Country { get; set; }
        public string SalesRep { get; set; }
        /// <summary>
        /// This id is non-nullable, so a row with no sales rep set reads Guid.Empty rather than
        /// null. The same holds for TerritoryId and ReceivableId, unlike the nullable ids further
        /// down.
        /// </summary>
        public Guid SalesRepId { get; set; }
        public string SalesRepNumber { get; set; }
        public string Territory { get; set; }
        public Guid TerritoryId { get; set; }
        public string TerritoryNumber { get; set; }
        /// <summary>
        /// The collection properties have no initializer, so they stay null until a caller assigns
        /// them, and readers should check before enumerating.
        /// </summary>
        public IList<EMailLine> EMails { get; set; }
        public string WebSite { get; set; }
        public string Comment { get; set; }
        public string TaxGroup { get; set; }
        public Guid? TaxGroupId { get; set; }
        public IList<TaxExemptionLine> TaxExemptions { get; set; }
        public bool ConfirmExemption { get; set; }
        public string PaymentTerm { get; set; }
        public Guid? PaymentTermId { get; set; }
        public string PaymentTermNumber { get; set; }
        public string Carrier { get; set; }
        public Guid? CarrierId { get; set; }
        public string BillTo { get; set; }
        public string BillToNumber { get; set; }
        public Guid? BillToId { get; set; }
        /// <summary>
        /// This date is kept as a string, unlike LastPurchase, which is a nullable DateTime.
        /// </summary>
        public string OpeningDate { get; set; }
        public string Receivable { get; set; }
        public Guid ReceivableId { get; set; }
        public int ReceivableNumber { get; set; }
        public string CreditLineType { get; set; }
        public CreditLine CreditLine { get; set; }
        /// <summary>
        /// This is the text form of the credit limit; CreditLineAmountDec holds its numeric value
        /// and CreditLineAmountCurrency its currency.
        /// </summary>
        public string CreditLineAmount { get; set; }
        public decimal CreditLineAmountDec { get; set; }
        public string CreditLineAmountCurrency { get; set; }
        public string CustomerLanguage { get; set; }
        public string AccountStatement { get; set; }
        public int? InsufficientFundsCheck { get; set; }
        public int? CreditNotice { get; set; }
        public string PurchasesTotal { get; set; }
        public decimal PurchasesTotalAmount { get; set; }
        public string PurchasesTotalCurrency { get; set; }
        public DateTime? LastPurchase { get; set; }
        public string CustomerType { get; set; }
        public IList<PhoneLine> Phones { get; set; }
        public string CurrencyCode { get; set; }
        public string SortKey { get; set; }
        public string SortingData { get; set; }
        public IList<NoteLine> Notes { get; set; }
        public IList<CardexLine> Cardex { get; set; }
        public string ReferenceDate1 { get; set; }
        public string ReferenceDate2 { get; set; }
        public string IncomeAccount { get; set; }
        public Guid? AccountId { get; set; }
        public string InterestRate { get; set; }
    }

    public class PhoneLine
    {
        public string Type { get; set; }
        public string Number { get; set; }
        public string Extension { get; set; }
        /// <summary>
        /// This id is a string, not a Guid like the other ids.
        /// </summary>
        public string PhoneTypeId { get; set; }
        public Guid CustomerId { get; set; }
    }

    /// <summary>
    /// The customer list report's line, under the name the AR query service lists it by.
    /// </summary>
    public class CustomerListReportLine : CustomerReportLine { }
}
