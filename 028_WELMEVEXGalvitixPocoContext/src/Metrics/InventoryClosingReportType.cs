/*
 * Holds four inventory closing report type codes, 000_NONE through 030_DETAILEDREALTIME, as string
 * constants on a SysEnumBase subclass typed by itself.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class InventoryClosingReportType : SysEnumBase<InventoryClosingReportType> 
	{
		public const string None = "000_NONE";
		public const string Summary = "010_SUMMARY";
		public const string Detailled = "020_DETAILLED";
		public const string DetailedRealTime = "030_DETAILEDREALTIME";


		public InventoryClosingReportType() 
		{
		} 
	}
}
