/*
 * Holds pricing calculation codes None, CostPlus, Price and ProfitInPrice as underscore-separated
 * string constants prefixed 000 to 030.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class PricingCalculationType : SysEnumBase<PricingCalculationType> 
	{
		public const string None = "000_NONE";
		public const string CostPlus = "010_COST_PLUS";
		public const string Price = "020_PRICE";
		public const string ProfitInPrice = "030_PROFIT_IN_PRICE";


		public PricingCalculationType() 
		{
		} 
	}
}
