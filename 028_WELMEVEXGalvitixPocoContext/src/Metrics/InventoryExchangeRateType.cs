/*
 * Holds inventory exchange rate type codes, None, Fixed and Floating, as prefixed string constants
 * on a SysEnumBase subclass.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class InventoryExchangeRateType : SysEnumBase<InventoryExchangeRateType> 
	{
		public const string None = "000_NONE";
		public const string Fixed = "010_FIXED";
		public const string Floating = "020_FLOATING";


		public InventoryExchangeRateType() 
		{
		} 
	}
}
