/*
 * Declares six cost kinds as string constants on a class deriving from SysEnumBase over itself:
 * last, average and next cost, plus minimum, average and maximum next cost.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Inv.Common.Shared.PriceAdjustment
{
    public class PriceAdjustmentCostType : SysEnumBase<PriceAdjustmentCostType>
    {
        public const string LastCost = "A0239C006_cbCostingLast";
        public const string AverageCost = "A0239C006_cbCostingAverage";
        public const string NextCost = "A0239C006_cbCostingNext";
        public const string MinimumNextCost = "A0239C013_MinimumNextCost";
        public const string AverageNextCost = "A0239C013_AverageNextCost";
        public const string MaximumNextCost = "A0239C013_MaximumNextCost";
    }
}
