/*
 * Holds three adjustment-type codes, None, FixedAmount and Percentage, as prefixed strings on a
 * self-typed SysEnumBase subclass.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class CreditRulesLineAdjustmentType : SysEnumBase<CreditRulesLineAdjustmentType> 
	{
		public const string None = "000_NONE";
		public const string FixedAmount = "010_FIXEDAMOUNT";
		public const string Percentage = "020_PERCENTAGE";


		public CreditRulesLineAdjustmentType() 
		{
		} 
	}
}
