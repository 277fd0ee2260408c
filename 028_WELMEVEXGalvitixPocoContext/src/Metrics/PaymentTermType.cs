/*
 * Holds six payment term type codes, 000_NONE through 050_CALENDAR, as string constants on a
 * SysEnumBase subclass that passes itself as type argument.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class PaymentTermType : SysEnumBase<PaymentTermType> 
	{
		public const string None = "000_NONE";
		public const string Days = "010_DAYS";
		public const string EndOfMonth = "020_ENDOFMONTH";
		public const string Date = "030_DATE";
		public const string Periodic = "040_PERIODIC";
		public const string Calendar = "050_CALENDAR";


		public PaymentTermType() 
		{
		} 
	}
}
