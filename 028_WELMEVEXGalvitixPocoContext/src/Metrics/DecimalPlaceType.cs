/*
 * Holds decimal-place codes for Zero through Four plus AsOwner; None uses prefix 000 and AsOwner
 * 060, after all the numeric counts.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class DecimalPlaceType : SysEnumBase<DecimalPlaceType> 
	{
		public const string None = "000_NONE";
		public const string Zero = "010_ZERO";
		public const string One = "020_ONE";
		public const string Two = "030_TWO";
		public const string Three = "040_THREE";
		public const string Four = "050_FOUR";
		public const string AsOwner = "060_AS_OWNER";


		public DecimalPlaceType() 
		{
		} 
	}
}
