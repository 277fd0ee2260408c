/*
 * Lists the Summary, Detailed and Complete report-type choices as string codes in a SysEnumBase
 * subclass.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.AP.Common.Shared.SupplierReport {
	public class SRReportTypes  : SysEnumBase<SRReportTypes> {
	  public const string Summary = "A0071C012_100_SUMMARY";
	  public const string Detailed = "A0071C013_200_DETAILED";
	  public const string Complete = "A0071C014_300_COMPLETE";
	}
}
