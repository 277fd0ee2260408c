/*
 * Holds sale discount codes in steps of one hundred, from 000_NONE to
 * 400_ESTABLISH_THE_SELLING_PRICE, as string constants on a self-typed SysEnumBase subclass.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class SaleDiscountType : SysEnumBase<SaleDiscountType> 
	{
		public const string None = "000_NONE";
		public const string InvoicePercentDiscount = "100_INVOICE_PERCENT_DISCOUNT";
		public const string InvoiceAmountDiscount = "200_INVOICE_AMOUNT_DISCOUNT";
		public const string DiscountEquivalentToTheTaxes = "300_DISCOUNT_EQUIVALENT_TO_TAXES";
		public const string EstablishTheSellingPrice = "400_ESTABLISH_THE_SELLING_PRICE";


		public SaleDiscountType() 
		{
		} 
	}
}
