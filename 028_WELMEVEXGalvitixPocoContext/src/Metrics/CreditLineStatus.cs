/*
 * Holds credit line status codes as string constants, prefixed 000 to 030, in a self-typed
 * SysEnumBase subclass.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class CreditLineStatus : SysEnumBase<CreditLineStatus> 
	{
		public const string None = "000_NONE";
		public const string Active = "010_ACTIVE";
		public const string Inactive = "020_INACTIVE";
		public const string Suspended = "030_SUSPENDED";


		public CreditLineStatus() 
		{
		} 
	}
}
