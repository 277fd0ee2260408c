/*
 * Holds one row of a stock value sub-report: product identity and category, stock and sold
 * quantities, cost and value amounts, and up to three item values. Its two display properties turn
 * the quantities into strings using a shared custom product quantity format.
 */
using WELMEVEX.Inv.Common.Util;
using System;

namespace WELMEVEX.Inv.Common.Shared.StockValueReport
{
    public class StockValueSubReportLine
    {
        public string CategorySequence { get; set; }
        public Guid ProductId { get; set; }
        public string ProductSortKey { get; set; }
        public string ProductNumber { get; set; }
        public bool IsProductItem { get; set; }
        public bool IsSegmented { get; set; }
        /// <summary>
        /// Nullable, so a row may have no parent item.
        /// </summary>
        public Guid? ItemParentId { get; set; }
        public string ProductDescription { get; set; }
        public string ProductCategory { get; set; }
        public decimal QtyInStock { get; set; }
        public decimal QtySold { get; set; }
        public decimal ProductCost { get; set; }
        public decimal ProductTotalCost { get; set; }
        public decimal DemoValue { get; set; }
        public decimal RepairValue { get; set; }
        public bool IsExcludedByQuantityCandidat { get; set; }
        /// <summary>
        /// Computed from QtyInStock on each read, so it has no backing field and reflects whichever
        /// value was set last.
        /// </summary>
        public string DisplayQtyInStock
        {
            get
            {
                return this.QtyInStock.ToString(FormatUtil.CustomProductQuantityFormat());
            }
        }
        public string DisplayQtySold
        {
            get
            {
                return this.QtySold.ToString(FormatUtil.CustomProductQuantityFormat());
            }
        }
        public Guid SupplierProductId { get; set; }
        public Guid CategoryId { get; set; }
        public int NbDecimals { get; set; }
        public string Item1Value { get; set; }
        public string Item2Value { get; set; }
        public string Item3Value { get; set; }
    }
}
