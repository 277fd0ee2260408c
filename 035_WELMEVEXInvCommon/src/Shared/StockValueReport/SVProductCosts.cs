/*
 * Holds three sets of string constants, each class deriving from SysEnumBase with itself as the
 * type argument, for stock value report options: which product cost to use, summary or detailed
 * output, and in-stock or sold quantities.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Inv.Common.Shared.StockValueReport
{
    public class SVProductCosts: SysEnumBase<SVProductCosts>
    {
        /// <summary>
        /// Each option's value is a plain string, so matching against it is an exact string match.
        /// </summary>
        public const string LastCost = "A0252C017_cbCostingLast";
        public const string AverageCost = "A0252C017_cbCostingAverage";
        public const string RealCost = "A0252C017_cbCostingReal";
        public const string NextCost = "A0252C017_cbCostingNext";
        public const string NextMinimumCost = "A0252C017_cbMinimumNextCost";
        public const string NextAverageCost = "A0252C017_cbAverageNextCost";
        public const string NextMaximumCost = "A0252C017_cbMaximumNextCost";
    }

    public class SVReportTypes : SysEnumBase<SVReportTypes>
    {
        public const string Summary = "A0252C009_rcSummary";
        public const string Detailed = "A0252C010_rcDetailled";

    }

    public class SVProductQuantities:SysEnumBase<SVProductQuantities>
    {
        public const string InStock = "A0252C018_lblInStock";
        public const string Sold = "A0252C018_lblSold";
    }
}
