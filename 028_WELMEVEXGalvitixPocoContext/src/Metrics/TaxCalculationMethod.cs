/*
 * Holds tax calculation method codes None, Rate, GlobalAmount and UnitAmount as string constants
 * prefixed 000 to 030.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class TaxCalculationMethod : SysEnumBase<TaxCalculationMethod> 
	{
		public const string None = "000_NONE";
		public const string Rate = "010_RATE";
		public const string GlobalAmount = "020_GLOBALAMOUNT";
		public const string UnitAmount = "030_UNITAMOUNT";


		public TaxCalculationMethod() 
		{
		} 
	}
}
