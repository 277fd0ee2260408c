/*
 * Holds sale order type codes None, Regular, Quotation, Special and OpenInvoice, prefixed 000 to
 * 400 in steps of one hundred.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class SaleOrderType : SysEnumBase<SaleOrderType> 
	{
		public const string None = "000_NONE";
		public const string Regular = "100_REGULAR";
		public const string Quotation = "200_QUOTATION";
		public const string Special = "300_SPECIAL";
		public const string OpenInvoice = "400_OPEN_INVOICE";


		public SaleOrderType() 
		{
		} 
	}
}
