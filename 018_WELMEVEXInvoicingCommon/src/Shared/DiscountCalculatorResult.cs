/*
 * Holds one discount outcome: the resulting price, the absolute amount changed and the percentage
 * used.
 */
namespace WELMEVEX.Invoicing.Common.Shared
{
    public class DiscountCalculatorResult
    {
        public decimal Price;
        public decimal AmountDiscount;
        public decimal PercentageDiscount;
    }
}
