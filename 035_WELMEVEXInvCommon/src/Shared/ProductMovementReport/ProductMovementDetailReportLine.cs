/*
 * One movement row in a product movement report, with the ids of the linked purchase and sale, the
 * date as text, the invoiced, purchased, adjusted, initial and cumulative quantities, the unit and
 * total cost, a comment, and display flags.
 */
using System;

namespace WELMEVEX.Inv.Common.Shared.ProductMovementReport
{
    public class ProductMovementDetailReportLine
    {
        /// <summary>
        /// Both ids are non-nullable, so any id left unset stays Guid.Empty.
        /// </summary>
        public Guid PurchaseId { get; set; }
        public Guid SaleId { get; set; }
        public string MovementDate { get; set; }
        public string MovementDescription { get; set; }
        public decimal QtyInvoiced { get; set; }
        public decimal QtyPurchased { get; set; }
        public decimal QtyAjusted { get; set; }
        public decimal QtyCumulative { get; set; }
        public decimal Cost { get; set; }
        public decimal TotalCost { get; set; }
        public string MovementComment { get; set; }
        public decimal QtyInitial { get; set; }
        public bool BlankQuantities { get; set; }
        public int DecimalPlace { get; set; }
    }
}
