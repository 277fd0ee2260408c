/*
 * Holds EFT transmission type codes, None, Paper, File and Internet, as prefixed string constants
 * on a SysEnumBase subclass.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class EFTTransmissionType : SysEnumBase<EFTTransmissionType> 
	{
		public const string None = "000_NONE";
		public const string Paper = "010_PAPER";
		public const string File = "020_FILE";
		public const string Internet = "030_INTERNET";


		public EFTTransmissionType() 
		{
		} 
	}
}
