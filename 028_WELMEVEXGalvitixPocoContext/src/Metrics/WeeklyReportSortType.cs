/*
 * Holds weekly report sort codes; the values other than None carry WR after the number, as in
 * 010_WRSUPPLIER.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class WeeklyReportSortType : SysEnumBase<WeeklyReportSortType> 
	{
		public const string None = "000_NONE";
		public const string Supplier = "010_WRSUPPLIER";
		public const string TransactionNumber = "020_WRTRANSACTIONNUMBER";


		public WeeklyReportSortType() 
		{
		} 
	}
}
