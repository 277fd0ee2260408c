/*
 * Holds nine module codes plus None as string constants prefixed 000 to 090 in steps of ten; each
 * value repeats the constant name after its prefix.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class Module : SysEnumBase<Module> 
	{
		public const string None = "000_NONE";
		public const string GL = "010_GL";
		public const string AP = "020_AP";
		public const string AR = "030_AR";
		public const string INV = "040_INV";
		public const string PAY = "050_PAY";
		public const string EXT = "060_EXT";
		public const string BRIDGE = "070_BRIDGE";
		public const string SALE = "080_SALE";
		public const string SC = "090_SC";


		public Module() 
		{
		} 
	}
}
