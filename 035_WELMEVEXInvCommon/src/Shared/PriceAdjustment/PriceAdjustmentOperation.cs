/*
 * Declares ten price adjustment operations as string constants. Four raise, lower, or cancel a
 * raise or markdown on sales prices. The same four act on cost prices, and two adjust profit on
 * one price or the other.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Inv.Common.Shared.PriceAdjustment
{
    public class PriceAdjustmentOperation : SysEnumBase<PriceAdjustmentOperation>
    {
        public const string IncreaseSalesPrice = "A0239C004_cbRaiseSalePrice";
        public const string LowerSalesPrice = "A0239C004_cbDropSalePrice";
        public const string CancelSalesPriceIncrease = "A0239C004_cbCancelRaiseSalePrice";
        public const string CancelSalesPriceMarkdown = "A0239C004_cbCancelDropSalePrice";

        public const string IncreaseCostPrice = "A0239C004_cbRaiseCostPrice";
        public const string LowerCostPrice = "A0239C004_cbDropCostPrice";
        public const string CancelCostPriceIncrease = "A0239C004_cbCancelRaiseCostPrice";
        public const string CancelCostPriceMarkdown = "A0239C004_cbCancelDropCostPrice";

        /// <summary>
        /// Unlike the eight operations above, these two have no cancel counterpart in this class.
        /// </summary>
        public const string AdjustProfitOnSalesPrice = "A0239C004_cbAdjustSalePrice";
        public const string AdjustProfitOnCostPrice = "A0239C004_cbAdjustCostPrice";
    }
}
