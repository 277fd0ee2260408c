/*
 * Holds seven ledger codes, from 000_NONE to 060_DEPRECIATION, as string constants; each value is
 * the prefix followed by the upper-cased constant name.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class Ledger : SysEnumBase<Ledger> 
	{
		public const string None = "000_NONE";
		public const string General = "010_GENERAL";
		public const string Purchase = "020_PURCHASE";
		public const string Sales = "030_SALES";
		public const string Inventory = "040_INVENTORY";
		public const string Payroll = "050_PAYROLL";
		public const string Depreciation = "060_DEPRECIATION";


		public Ledger() 
		{
		} 
	}
}
