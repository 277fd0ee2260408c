/*
 * Holds one output row of the serial number report: the serial number and its status, with the
 * supplier, product, purchase, adjustment, invoice and open order it relates to.
 */
using System;

namespace WELMEVEX.Inv.Common.Shared.SerialNumberReport
{
    public class SerialNumberReportLine
    {
        public string SerialNumber { get; set; }
        public string SerialNumberStatus { get; set; }

        /// <summary>
        /// Each id is nullable, so a row can carry text fields without a linked record.
        /// </summary>
        public Guid? SupplierId { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierName { get; set; }

        public Guid? ProductId { get; set; }
        public string ProductNumber { get; set; }
        public string ProductDescription { get; set; }

        public Guid? PurchaseId { get; set; }
        public string Adjustment { get; set; }

        public string InvoiceNumber { get; set; }
        public Guid? InvoiceId { get; set; }

        public string OpenOrderNumber { get; set; }
        public Guid? OpenOrderId { get; set; }
    }
}
