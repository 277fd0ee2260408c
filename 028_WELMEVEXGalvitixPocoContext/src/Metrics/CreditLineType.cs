/*
 * Holds credit line type codes as prefixed string constants, from 000_NONE to 030_UNLIMITED, in a
 * self-typed SysEnumBase subclass.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class CreditLineType : SysEnumBase<CreditLineType> 
	{
		public const string None = "000_NONE";
		public const string Authorization = "010_AUTHORIZATION";
		public const string Check = "020_CHECK";
		public const string Unlimited = "030_UNLIMITED";


		public CreditLineType() 
		{
		} 
	}
}
