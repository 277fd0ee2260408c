/*
 * Holds the two customer account statement type codes, None and Standard, as prefixed string
 * constants.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class CustomerAccountStatementType : SysEnumBase<CustomerAccountStatementType> 
	{
		public const string None = "000_NONE";
		public const string Standard = "010_STANDARD";


		public CustomerAccountStatementType() 
		{
		} 
	}
}
