/*
 * Holds one order row for a report as a plain data carrier, with a parameterless constructor and
 * settable properties only, so other code fills it in and reads it back; it pairs order identity
 * and amounts with customer and currency details.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class OrderCommonReportLine
    {
        public OrderCommonReportLine()
        { }

        public DateTime Date { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public Guid CustomerId { get; set; }
        public Guid Id { get; set; }
        public string Number { get; set; }
        public string Reference { get; set; }
        /// <summary>
        /// DepositAmount, BalanceToBeInvoiced and Shipping are nullable and can stay absent, while
        /// Total and ShippingTotal default to zero when unset.
        /// </summary>
        public decimal? DepositAmount { get; set; }
        public decimal Total { get; set; }
        public int CurrencyNumberOfDigits { get; set; }
        public double ExchangeRate { get; set; }
        public decimal? BalanceToBeInvoiced { get; set; }
        public decimal? Shipping { get; set; }
        /// <summary>
        /// IgnoreDataMember keeps the sale lines out of data-contract serialization, so a
        /// serialized row carries only its flat fields.
        /// </summary>
        [IgnoreDataMember]
        public IEnumerable<OrderLine> SaleLines { get; set; }
        public decimal Quantity { get; set; }
        public decimal TotalBO { get; set; }
        public decimal QuantityBO { get; set; }
        public bool CustomerIsIndividual { get; set; }
        public string CustomerFirstnameCareOf { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNumber { get; set; }
        public string CurrencyCode { get; set; }
        public Guid? SalesRepId { get; set; }
        public decimal ShippingTotal { get; set; }
    }
}
