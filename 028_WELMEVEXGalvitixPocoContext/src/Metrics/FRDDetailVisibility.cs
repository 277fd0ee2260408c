/*
 * Holds four FRD detail-visibility codes, None, Total, DetailTotal and TitleDetailTotal, as
 * prefixed string constants on a SysEnumBase subclass.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class FRDDetailVisibility : SysEnumBase<FRDDetailVisibility> 
	{
		public const string None = "000_NONE";
		public const string Total = "010_TOTAL";
		public const string DetailTotal = "020_DETAILTOTAL";
		public const string TitleDetailTotal = "030_TITLEDETAILTOTAL";


		public FRDDetailVisibility() 
		{
		} 
	}
}
