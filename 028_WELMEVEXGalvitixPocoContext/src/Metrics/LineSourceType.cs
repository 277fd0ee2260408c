/*
 * Holds two line source codes, prefixed 010 and 020, with no None entry.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class LineSourceType : SysEnumBase<LineSourceType> 
	{
		public const string NewLine = "010_NEW_LINE";
		public const string InvoiceReversal = "020_INVOICE_RESERVAL";


		public LineSourceType() 
		{
		} 
	}
}
