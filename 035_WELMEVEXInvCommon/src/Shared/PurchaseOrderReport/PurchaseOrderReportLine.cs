/*
 * Carries one purchase order as a flat data contract for a report: header dates and numbers,
 * supplier details, bill-to and ship-to address blocks, monetary totals, and arrays of product
 * detail lines and tax description lines. Every property is a DataMember with no explicit Name, so
 * each serialized member name is the property name exactly as written.
 */
using System;
using System.Runtime.Serialization;

namespace WELMEVEX.Inv.Common.Shared.PurchaseOrderReport
{
    /// <summary>
    /// No constructor is defined, so both arrays start as null and the DateTime, Guid, decimal and
    /// int properties start at their defaults (DateTime.MinValue, Guid.Empty, 0) until a caller
    /// sets them.
    /// </summary>
    [DataContract]
    public class PurchaseOrderReportLine
    {
        [DataMember]
        public Guid PurchaseId { get; set; }

        [DataMember]
        public DateTime PurchaseDate { get; set; }

        [DataMember]
        public DateTime ExpirationDate { get; set; }

        [DataMember]
        public string PurchaseNumber { get; set; }

        [DataMember]
        public string PurchaseNumberSorted { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public Guid ActivityId { get; set; }

        [DataMember]
        public string Activity { get; set; }

        [DataMember]
        public Guid SupplierId { get; set; }

        [DataMember]
        public string SupplierNumber { get; set; }

        [DataMember]
        public string SupplierName { get; set; }

        [DataMember]
        public string SupplierCustomerNumber { get; set; }

        [DataMember]
        public string SupplierLanguage { get; set; }

        [DataMember]
        public int SupplierLanguageIndex { get; set; }

        [DataMember]
        public string BillToName { get; set; }

        [DataMember]
        public string BillToAddress { get; set; }

        [DataMember]
        public string BillToAddressStreet { get; set; }

        [DataMember]
        public string BillToAddressCityRegionZipCode { get; set; }

        [DataMember]
        public string BillToZipCode { get; set; }

        [DataMember]
        public string BillToPhoneType { get; set; }

        [DataMember]
        public string BillToPhoneNumber { get; set; }

        [DataMember]
        public string BillToLanguage { get; set; }

        [DataMember]
        public int BillToLanguageIndex { get; set; }

        /// <summary>
        /// The serialized name follows the spelling here, so renaming this property changes the
        /// contract that both ends must share.
        /// </summary>
        [DataMember]
        public bool HasShipToAdress { get; set; }

        [DataMember]
        public string ShipToName { get; set; }

        [DataMember]
        public string ShipToAddress { get; set; }

        [DataMember]
        public string ShipToAddressStreet { get; set; }

        [DataMember]
        public string ShipToAddressCityRegionZipCode { get; set; }

        [DataMember]
        public string ShipToZipCode { get; set; }

        [DataMember]
        public string ShipToPhoneType { get; set; }

        [DataMember]
        public string ShipToPhoneNumber { get; set; }

        [DataMember]
        public string ShipToLanguage { get; set; }

        [DataMember]
        public int ShipToLanguageIndex { get; set; }

        [DataMember]
        public DateTime PrintedDate { get; set; }

        [DataMember]
        public string DocumentName { get; set; }

        [DataMember]
        public string PurchaseMessage { get; set; }

        [DataMember]
        public bool IsSameAddressAsPurchase { get; set; }

        /// <summary>
        /// Unlike the other members this one starts lower-case, and since the name comes from the
        /// property it travels as productDetails, so consumers must use that exact casing.
        /// </summary>
        [DataMember]
        public PurchaseOrderReportProductDetailLine[] productDetails { get; set; }

        [DataMember]
        public string TransactionCurrencyCode { get; set; }

        [DataMember]
        public Guid CurrencyId { get; set; }

        [DataMember]
        public decimal ShippingAmount { get; set; }

        [DataMember]
        public decimal TaxAmount { get; set; }

        [DataMember]
        public decimal Subtotal { get; set; }

        /// <summary>
        /// No amount is computed here; ShippingAmount, TaxAmount, Subtotal and TotalAmount hold
        /// exactly what the producer assigns.
        /// </summary>
        [DataMember]
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// Stays null unless the sender assigns it, so readers should check before iterating.
        /// </summary>
        [DataMember]
        public PurchaseOrderReportTaxDescriptionLine[] TaxDescriptions { get; set; }
    }
}
