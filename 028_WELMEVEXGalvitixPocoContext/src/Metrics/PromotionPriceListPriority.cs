/*
 * Holds promotion price list priorities High, Medium, Low and None; here None takes the last
 * prefix, 040, after Low.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class PromotionPriceListPriority : SysEnumBase<PromotionPriceListPriority> 
	{
		public const string High = "010_HIGH";
		public const string Medium = "020_MEDIUM";
		public const string Low = "030_LOW";
		public const string None = "040_NONE";


		public PromotionPriceListPriority() 
		{
		} 
	}
}
