/*
 * Holds three price type codes, None, Cost and Price, as prefixed string constants.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class PriceType : SysEnumBase<PriceType> 
	{
		public const string None = "000_NONE";
		public const string Cost = "010_COST";
		public const string Price = "020_PRICE";


		public PriceType() 
		{
		} 
	}
}
