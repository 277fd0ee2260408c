/*
 * Holds two string constants, one for last cost and one for average cost, on a class deriving from
 * SysEnumBase over itself.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Inv.Common.Shared.Reports.Labels
{
    public class LabelProductCosts : SysEnumBase<LabelProductCosts>
    {
        public const string LastCost = "A0344C0013_txtLastCostPrice";

        public const string AverageCost = "A0344C0014_txtAverageCostPrice";
    }
}
