/*
 * Holds two quantity codes, 000_NONE and 100_RESERVED, as string constants on a SysEnumBase
 * subclass.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class OtherQuantityType : SysEnumBase<OtherQuantityType> 
	{
		public const string None = "000_NONE";
		public const string Reserved = "100_RESERVED";


		public OtherQuantityType() 
		{
		} 
	}
}
