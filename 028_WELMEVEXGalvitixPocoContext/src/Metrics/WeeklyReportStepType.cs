/*
 * Holds weekly report steps Generated, Transfered and Closed after None, each value marked with WR
 * after its number prefix.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class WeeklyReportStepType : SysEnumBase<WeeklyReportStepType> 
	{
		public const string None = "000_NONE";
		public const string Generated = "010_WRGENERATED";
		public const string Transfered = "020_WRTRANSFERED";
		public const string Closed = "030_WRCLOSED";


		public WeeklyReportStepType() 
		{
		} 
	}
}
