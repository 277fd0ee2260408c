/*
 * Holds customer discount type codes as string constants whose values, unlike their names,
 * separate words with underscores, as in 020_PROFIT_ON_COST.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class CustomerDiscountType : SysEnumBase<CustomerDiscountType> 
	{
		public const string None = "000_NONE";
		public const string AdditionalDiscounts = "010_ADDITIONAL_DISCOUNTS";
		public const string ProfitOnCost = "020_PROFIT_ON_COST";
		public const string ProfitOnSale = "030_PROFIT_ON_SALE";


		public CustomerDiscountType() 
		{
		} 
	}
}
