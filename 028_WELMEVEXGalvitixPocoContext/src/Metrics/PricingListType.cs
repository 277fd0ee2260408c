/*
 * Holds nine price list type codes, 000_NONE through 080_CASH_CUSTOMER, as string constants in
 * steps of ten; the values put underscores between words, as in 040_CUSTOMER_GROUP and
 * 070_GROSS_MARGIN.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class PricingListType : SysEnumBase<PricingListType> 
	{
		public const string None = "000_NONE";
		public const string System = "010_SYSTEM";
		public const string Promotion = "020_PROMOTION";
		public const string Customer = "030_CUSTOMER";
		public const string CustomerGroup = "040_CUSTOMER_GROUP";
		public const string Exception = "050_EXCEPTION";
		public const string Supplier = "060_SUPPLIER";
		public const string GrossMargin = "070_GROSS_MARGIN";
		public const string CashCustomer = "080_CASH_CUSTOMER";


		public PricingListType() 
		{
		} 
	}
}
