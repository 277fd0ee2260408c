/*
 * Holds one line of the goods-to-purchase sub-report: the product, the supplier's product and
 * quantity, unit, conversion, quantity, price, total and a decimal-place count. It is a plain data
 * carrier, so nothing here computes Total or Qty.
 */
namespace WELMEVEX.Inv.Common.Shared.GoodsToPurchase
{
    public class GoodsToPurchaseSubReportLine
    {
        public System.Guid ProductId { get; set; }
        /// <summary>
        /// Nullable, unlike ProductId, so a line can have no parent product.
        /// </summary>
        public System.Guid? ParentProductId { get; set; }
        public System.Guid SupplierProductId { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        public string SupplierProductNumber { get; set; }
        /// <summary>
        /// No relation between SupplierQty, Conversion, Qty, Price and Total is enforced here, so
        /// whoever fills the line must set each value.
        /// </summary>
        public decimal SupplierQty { get; set; }
        public string Unit { get; set; }
        public decimal Conversion { get; set; }
        public decimal Qty { get; set; }
        public decimal Price { get; set; }
        public decimal Total { get; set; }
        public int DecimalPlace { get; set; }
    }
}
