/*
 * Holds inventory closing report step codes None, Generated, Transfered and Closed as string
 * constants prefixed 000 to 030.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class InventoryClosingReportStep : SysEnumBase<InventoryClosingReportStep> 
	{
		public const string None = "000_NONE";
		public const string Generated = "010_GENERATED";
		public const string Transfered = "020_TRANSFERED";
		public const string Closed = "030_CLOSED";


		public InventoryClosingReportStep() 
		{
		} 
	}
}
