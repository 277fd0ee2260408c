namespace WELMEVEX.Inv.Common.Shared.PriceAdjustment
{
    /// <summary>
    /// One price of a product in a price adjustment report (see PriceAdjustmentProductLine.Price
    /// and PriceLines). No code in this part reads or sets its values.
    /// </summary>
    public class PriceAdjustmentPriceLine
    {
    }
}
