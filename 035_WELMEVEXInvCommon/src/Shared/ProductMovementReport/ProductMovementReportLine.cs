/*
 * Per-product section of the movement report: the product's identity and sort key, its detail
 * rows, and invoiced, purchased and adjusted totals kept as stored values, not computed from the
 * rows here.
 */
using System;
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.ProductMovementReport
{
    public class ProductMovementReportLine
    {
        public Guid ProductId { get; set; }
        public string ProductNumber { get; set; }
        public string ProductDescription { get; set; }
        public string ProductSortKey { get; set; }
        public Guid? ProductSortKeyId { get; set; }
        public List<ProductMovementDetailReportLine> ProductMovementDetailReportLines { get; set; }
        public decimal TotalInvoiced { get; set; }
        public decimal TotalPurchased { get; set; }
        public decimal TotalAdjusted { get; set; }
    }
}
