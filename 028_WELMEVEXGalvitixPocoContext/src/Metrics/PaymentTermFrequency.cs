/*
 * Holds payment term frequency codes from 000_NONE to 060_BIANNUAL; prefixes rise in steps of ten
 * in declaration order, so comparing the values as ordinal strings keeps that order.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class PaymentTermFrequency : SysEnumBase<PaymentTermFrequency> 
	{
		public const string None = "000_NONE";
		public const string Daily = "010_DAILY";
		public const string Weekly = "020_WEEKLY";
		public const string BiWeekly = "030_BIWEEKLY";
		public const string Monthly = "040_MONTHLY";
		public const string Quarterly = "050_QUARTERLY";
		public const string BiAnnual = "060_BIANNUAL";


		public PaymentTermFrequency() 
		{
		} 
	}
}
