/*
 * Holds five daily report type codes as string constants prefixed 000 to 040, on a SysEnumBase
 * subclass that passes itself as type argument.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class DailyReportType : SysEnumBase<DailyReportType> 
	{
		public const string None = "000_NONE";
		public const string Summary = "010_SUMMARY";
		public const string Detailled = "020_DETAILLED";
		public const string Migration = "030_MIGRATION";
		public const string DetailledRealTime = "040_DETAILEDREALTIME";


		public DailyReportType() 
		{
		} 
	}
}
