/*
 * Holds pricing cost codes None, AverageCost, LastCost, MarketCost and HigherCost as
 * underscore-separated string constants prefixed 000 to 040.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class PricingCostType : SysEnumBase<PricingCostType> 
	{
		public const string None = "000_NONE";
		public const string AverageCost = "010_AVERAGE_COST";
		public const string LastCost = "020_LAST_COST";
		public const string MarketCost = "030_MARKET_COST";
		public const string HigherCost = "040_HIGHER_COST";


		public PricingCostType() 
		{
		} 
	}
}
