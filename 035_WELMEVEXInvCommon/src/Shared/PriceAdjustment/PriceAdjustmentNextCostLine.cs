/*
 * Plain data holder for one price-adjustment line: a quantity, old and new decimal prices and a
 * currency code, stored as given without checks.
 */
namespace WELMEVEX.Inv.Common.Shared.PriceAdjustment
{
    public class PriceAdjustmentNextCostLine
    {
        private decimal quantity;
        private decimal oldPrice;
        private decimal newPrice;
        private string currencyCode;
        /// <summary>
        /// Leaves the decimals at zero and the currency code null until they are set.
        /// </summary>
        public PriceAdjustmentNextCostLine()
        {
        }

        public decimal Quantity { get { return this.quantity; } set { this.quantity = value; } }
        public decimal OldPrice { get { return this.oldPrice; } set { this.oldPrice = value; } }
        public decimal NewPrice { get { return this.newPrice; } set { this.newPrice = value; } }
        public string CurrencyCode { get { return this.currencyCode; } set { this.currencyCode = value; } }
    }
}
