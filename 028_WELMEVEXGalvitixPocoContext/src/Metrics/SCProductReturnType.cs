/*
 * Holds six product return type codes, 000_NONE through 050_GARANTEED_PRICE, as string constants
 * on a SysEnumBase subclass that passes itself as type argument.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class SCProductReturnType : SysEnumBase<SCProductReturnType> 
	{
		public const string None = "000_NONE";
		public const string ReturnFee = "010_RETURN_FEE";
		public const string Warranty = "020_WARRANTY";
		public const string NoConditions = "030_NO_CONDITIONS";
		public const string Loss = "040_LOSS";
		public const string GaranteedPrice = "050_GARANTEED_PRICE";


		public SCProductReturnType() 
		{
		} 
	}
}
