/*
 * Holds FRD type codes, None, BalanceSheet and IncomeStatement, as prefixed string constants on a
 * SysEnumBase subclass.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class FRDType : SysEnumBase<FRDType> 
	{
		public const string None = "000_NONE";
		public const string BalanceSheet = "010_BALANCESHEET";
		public const string IncomeStatement = "020_INCOMESTATEMENT";


		public FRDType() 
		{
		} 
	}
}
