/*
 * Holds weekly report type codes None, Summary, Detailed and DetailedRealTime; values other than
 * None carry WR after the number.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class WeeklyReportType : SysEnumBase<WeeklyReportType> 
	{
		public const string None = "000_NONE";
		public const string Summary = "010_WRSUMMARY";
		public const string Detailed = "020_WRDETAILED";
		public const string DetailedRealTime = "030_WRDETAILEDREALTIME";


		public WeeklyReportType() 
		{
		} 
	}
}
