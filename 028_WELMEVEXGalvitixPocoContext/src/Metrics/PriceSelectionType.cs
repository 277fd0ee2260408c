/*
 * Holds price selection codes None, First, Higher, LowerWithPromo and LowerWithoutPromo as string
 * constants prefixed 000 to 040 on a SysEnumBase subclass.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class PriceSelectionType : SysEnumBase<PriceSelectionType> 
	{
		public const string None = "000_NONE";
		public const string First = "010_FIRST";
		public const string Higher = "020_HIGHER";
		public const string LowerWithPromo = "030_LOWER_WITH_PROMO";
		public const string LowerWithoutPromo = "040_LOWER_WITHOUT_PROMO";


		public PriceSelectionType() 
		{
		} 
	}
}
