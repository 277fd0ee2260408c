/*
 * Holds customer interest rate type codes, None, Setup and Specific, as prefixed string constants
 * on a SysEnumBase subclass.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class CustomerInterestRateType : SysEnumBase<CustomerInterestRateType> 
	{
		public const string None = "000_NONE";
		public const string Setup = "010_SETUP";
		public const string Specific = "020_SPECIFIC";


		public CustomerInterestRateType() 
		{
		} 
	}
}
