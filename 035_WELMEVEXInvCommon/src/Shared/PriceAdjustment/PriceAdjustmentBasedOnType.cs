/*
 * Declares the two kinds of price an adjustment can be based on, sales or cost, as string
 * constants.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Inv.Common.Shared.PriceAdjustment
{
    public class PriceAdjustmentBasedOnType : SysEnumBase<PriceAdjustmentBasedOnType>
    {
        public const string SalesPrice = "A0239C012_cbPriceTypeSale";
        public const string CostPrice = "A0239C012_cbPriceTypeCost";
    }
}
