/*
 * Holds one raw row of serial number data, carrying its movement type, product, reference number
 * and the purchase, sale, supplier, open order and sale type it relates to.
 */
using System;

namespace WELMEVEX.Inv.Common.Shared.SerialNumberReport
{
    public class SerialNumberReportRawDataLine
    {
        public Guid SerialNumberId { get; set; }
        public string SerialNumber { get; set; }
        public string SerialNumberStatus { get; set; }
        public string ProductMovementType { get; set; }
        /// <summary>
        /// Product is a whole entity object from the Galvitix context, unlike the output line's
        /// separate id, number and description fields.
        /// </summary>
        public WELMEVEX.Galvitix.PocoContext.Product Product {get;set;}
        public string ReferenceNumber { get; set; }

        public Guid? PurchaseId { get; set; }
        public Guid? SaleId { get; set; }

        public Guid? SupplierId { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierName { get; set; }

        public string OpenOrderNumber { get; set; }
        public Guid? OpenOrderId { get; set; }

        public string SaleType { get; set; }

        /// <summary>
        /// Sequence is nullable, so a row may have no ordering value.
        /// </summary>
        public long? Sequence { get; set; }
    }
}
