/*
 * Holds lock session type codes, from 000_NONE to 040_PRICEADJUSTMENT, as string constants on a
 * SysEnumBase subclass that passes itself as type argument.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class LockSessionType : SysEnumBase<LockSessionType> 
	{
		public const string None = "000_NONE";
		public const string APOnHoldAutorization = "010_APONHOLDAUTORIZATION";
		public const string EFT = "020_EFT";
		public const string Stocktaking = "030_STOCKTAKING";
		public const string PriceAdjustment = "040_PRICEADJUSTMENT";


		public LockSessionType() 
		{
		} 
	}
}
