/*
 * Holds the parameter-type codes for credit rule lines, None, Transaction and CreditMargin, as
 * prefixed string constants.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class CreditRulesLineParameterType : SysEnumBase<CreditRulesLineParameterType> 
	{
		public const string None = "000_NONE";
		public const string Transaction = "010_TRANSACTION";
		public const string CreditMargin = "020_CREDITMARGIN";


		public CreditRulesLineParameterType() 
		{
		} 
	}
}
