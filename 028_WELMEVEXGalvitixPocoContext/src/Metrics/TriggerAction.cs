/*
 * Holds trigger action codes None, Show and Add as prefixed string constants.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class TriggerAction : SysEnumBase<TriggerAction> 
	{
		public const string None = "000_NONE";
		public const string Show = "010_SHOW";
		public const string Add = "020_ADD";


		public TriggerAction() 
		{
		} 
	}
}
