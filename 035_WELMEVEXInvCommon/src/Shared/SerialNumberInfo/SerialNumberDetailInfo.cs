/*
 * Holds, for one serial number id, an invoice, an open order and a purchase reference, each as a
 * number string with a nullable Guid id.
 */
using System;

namespace WELMEVEX.Inv.Common.Shared.SerialNumberInfo
{
    public class SerialNumberDetailInfo
    {
        public Guid SerialNumberId { get; set; }
        public String InvoiceNumber { get; set; }
        public Guid? InvoiceId { get; set; }
        public String OpenOrderNumber { get; set; }
        public Guid? OpenOrderId { get; set; }
        public String PurchaseNumber { get; set; }
        public Guid? PurchaseId { get; set; }
    }
}
