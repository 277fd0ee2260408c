/*
 * Declares the rounding choices for adjusted prices as string constants: keep the product's
 * decimals, or round to 5 cents, 10 cents or one dollar.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Inv.Common.Shared.PriceAdjustment
{
    public class PriceAdjustmentRoundingMethod : SysEnumBase<PriceAdjustmentRoundingMethod>
    {
        public const string ProductDecimals = "A0239C029_cbRoundingMethodDecimal";
        public const string To5Cents =  "A0239C029_cbRoundingMethod5cents";
        public const string To10Cents = "A0239C029_cbRoundingMethod10cents";
        public const string To1Dollar = "A0239C029_cbRoundingMethod1Dollar";
    }
}
