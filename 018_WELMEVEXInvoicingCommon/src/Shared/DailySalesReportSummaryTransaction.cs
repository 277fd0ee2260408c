/*
 * Totals for a daily sales report, split into inventoried sales, non-inventoried sales, goods back
 * in inventory and shipping, each with amount, cost and percent margin. Overall amount, taxable
 * and non-taxable sales, and discount totals follow.
 */
namespace WELMEVEX.Invoicing.Common.Shared
{
    public class DailySalesReportSummaryTransaction
    {
        public decimal TotalAmountInventoriedSale { get; set; }
        public decimal TotalCostInventoriedSale { get; set; }
        /// <summary>
        /// Margin and percent values are stored as given and not computed from the amount and cost
        /// here.
        /// </summary>
        public decimal PercentMarginInventoriedSale { get; set; }
        public decimal TotalAmountNonInventoriedSale { get; set; }
        public decimal TotalCostNonInventoriedSale { get; set; }
        public decimal PercentMarginNonInventoriedSale { get; set; }
        public decimal TotalAmountBackinInventory { get; set; }
        public decimal TotalCostBackinInventory { get; set; }
        public decimal PercentMarginBackinInventory { get; set; }
        public decimal TotalAmountShipping { get; set; }
        public decimal TotalCostShipping { get; set; }
        public decimal PercentMarginShipping { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal TotalTaxableSales { get; set; }
        public decimal TotalNonTaxableSales { get; set; }
        public decimal TotalDiscount { get; set; }
        public decimal TotalDiscountPercent { get; set; }
    }
}
