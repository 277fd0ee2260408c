/*
 * Holds five condition-type codes for credit rule lines, 000 through 040, as string constants on a
 * SysEnumBase subclass that passes itself as type argument.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class CreditRulesLineConditionType : SysEnumBase<CreditRulesLineConditionType> 
	{
		public const string None = "000_NONE";
		public const string Allways = "010_ALLWAYS";
		public const string Overdue = "020_OVERDUE";
		public const string OverdueOverAverage = "030_OVERDUEOVERAVERAGE";
		public const string OverDraft = "040_OVERDRAFT";


		public CreditRulesLineConditionType() 
		{
		} 
	}
}
