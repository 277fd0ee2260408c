/*
 * Holds three PrintOnType codes, Form, Receipt and ReceiptIfCash, prefixed 010 to 030 with no None
 * entry.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class PrintOnType : SysEnumBase<PrintOnType> 
	{
		public const string Form = "010_FORM";
		public const string Receipt = "020_RECEIPT";
		public const string ReceiptIfCash = "030_RECEIPT_IF_CASH";


		public PrintOnType() 
		{
		} 
	}
}
