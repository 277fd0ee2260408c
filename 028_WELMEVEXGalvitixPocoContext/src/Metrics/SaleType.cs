/*
 * Holds five sale type codes, 100_INVOICE to 500_FORMAT, in steps of one hundred, with no None
 * entry.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class SaleType : SysEnumBase<SaleType> 
	{
		public const string Invoice = "100_INVOICE";
		public const string Order = "200_ORDER";
		public const string OpenOrder = "300_OPEN_ORDER";
		public const string Quotation = "400_QUOTATION";
		public const string Format = "500_FORMAT";


		public SaleType() 
		{
		} 
	}
}
