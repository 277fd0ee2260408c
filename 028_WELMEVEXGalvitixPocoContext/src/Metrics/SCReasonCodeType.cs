/*
 * Holds SC reason code types None, PriceException, ProductReturn and Quotation as string constants
 * prefixed 000 to 030.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class SCReasonCodeType : SysEnumBase<SCReasonCodeType> 
	{
		public const string None = "000_NONE";
		public const string PriceException = "010_PRICE_EXCEPTION";
		public const string ProductReturn = "020_PRODUCT_RETURN";
		public const string Quotation = "030_QUOTATION";


		public SCReasonCodeType() 
		{
		} 
	}
}
