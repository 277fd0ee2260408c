using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.DeliverySlip
{
    /// <summary>
    /// Represents a line in the Delivery Slip report
    /// </summary>
    public class DeliveryLine
    {
        /// <summary>
        /// Leaves every property at its default: ProductLines stays null, so readers must check it
        /// before iterating.
        /// </summary>
        public DeliveryLine()
        {
        }

        /// <summary>
        /// Date and Id are value types, so an unset line carries DateTime.MinValue and Guid.Empty
        /// rather than null.
        /// </summary>
        public DateTime Date { get; set; }
        public Guid Id { get; set; }
        public string Number { get; set; }
        public string Reference { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNumber { get; set; }
        public string BillToName { get; set; }
        public string BillToAddressStreet { get; set; }
        public string BillToAddressCityRegionZipCode { get; set; }
        public string BillToZipCode { get; set; }
        /// <summary>
        /// BillToAddress is set independently of the street, city and zip parts above; nothing here
        /// keeps them consistent.
        /// </summary>
        public string BillToAddress { get; set; }
        public string ShipmentMode { get; set; }
        public string BillToPhoneNumber { get; set; }
        public string BillToPhoneType { get; set; }
        public string ShipToName { get; set; }
        public string ShipToAddressStreet { get; set; }
        public string ShipToAddressCityRegionZipCode { get; set; }
        public string ShipToZipCode { get; set; }
        /// <summary>
        /// ShipToAddress is likewise independent of the split ship-to fields.
        /// </summary>
        public string ShipToAddress { get; set; }
        public string ShipToPhoneNumber { get; set; }
        public string ShipToPhoneType { get; set; }

        /// <summary>
        /// <see langword="true" /> if both the bill to and ship to addresses are the same - <see langword="false" /> otherwise
        /// </summary>
        public bool IsSameAddressAsOrder { get; set; }

        /// <summary>
        /// The Delivery Line is an order
        /// </summary>
        public bool IsOpenOrder { get; set; }

        /// <summary>
        /// The Delivery Line is an invoice 
        /// </summary>
        public bool IsInvoice { get; set; }

        /// <summary>
        /// Id of the Customer that is on the delivery.
        /// </summary>
        public Guid? CustomerId { get; set; }

        /// <summary>
        /// Option to print ProductNumber, 
        /// ProductDescriptionOneLine1 or ProductDescriptionOneLine2
        /// </summary>
        public bool PrintSpecificationItem { get; set; }

        /// <summary>
        /// List of ProductLines present on the order (<see langword="this"/> DeliveryLine)
        /// </summary>
        public List<DeliveryProductLine> ProductLines { get; set; }

        /// <summary>
        /// The Sales Rep name related to the customer
        /// </summary>
        public string SalesRepName { get; set; }

        /// <summary>
        /// The first name of the sold-to customer related to the front office contact record
        /// </summary>
        public string SoldToCustomerFirstnameCareOf { get; set; }

        /// <summary>
        /// The first name of the bill-to customer related to the back office contact record
        /// </summary>
        public string BillToCustomerFirstnameCareOf { get; set; }
    }


    /// <summary>
    /// Represents a product line in the Delivery Slip report
    /// </summary>
    public class DeliveryProductLine
    {
        /// <summary>
        /// Leaves SerialNumbers null and Quantity at zero until they are assigned.
        /// </summary>
        public DeliveryProductLine()
        {
        }

        /// <summary>
        /// Nullable, so a line with no product (such as a comment line) can leave it unset.
        /// </summary>
        public Guid? ProductId { get; set; }
        public string ProductNumber { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Decimal so fractional quantities keep exact values; an unset line reads as zero.
        /// </summary>
        public decimal Quantity { get; set; }
        public string Category { get; set; }
        public string Activity { get; set; }
        public string Position { get; set; }
        public string DefaultBarCode { get; set; }
        public string Unit { get; set; }
        public bool IsPrintable { get; set; }
        /// <summary>
        /// Only this flag is stored; the SerialNumbers array may still be null when it is true.
        /// </summary>
        public bool IsPrintSerialNumber { get; set; }
        public bool IsCommentLine { get; set; }
        /// <summary>
        /// Null until assigned; an empty array and null are distinct states.
        /// </summary>
        public SerialNumber[] SerialNumbers { get; set; }
        /// <summary>
        /// Item1Value to Item3Value are plain strings with no link to PrintSpecificationItem here.
        /// </summary>
        public string Item1Value { get; set; }
        public string Item2Value { get; set; }
        public string Item3Value { get; set; }
    }
}
