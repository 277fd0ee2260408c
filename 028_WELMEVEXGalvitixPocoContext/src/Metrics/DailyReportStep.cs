/*
 * Holds daily report step codes as prefixed strings; EndOfMonth carries prefix 025, which places
 * it between 020_ACCOUNTINGTRANSFERT and 030_CLOSING in prefix order.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class DailyReportStep : SysEnumBase<DailyReportStep> 
	{
		public const string None = "000_NONE";
		public const string Startup = "010_STARTUP";
		public const string AccountingTransfert = "020_ACCOUNTINGTRANSFERT";
		public const string EndOfMonth = "025_ENDOFMONTH";
		public const string Closing = "030_CLOSING";


		public DailyReportStep() 
		{
		} 
	}
}
