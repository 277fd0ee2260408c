/*
 * Holds two trigger event codes, 000_NONE and 010_ONCUSTOMERINVOICING, as string constants.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class TriggerEvent : SysEnumBase<TriggerEvent> 
	{
		public const string None = "000_NONE";
		public const string OnCustomerInvoicing = "010_ONCUSTOMERINVOICING";


		public TriggerEvent() 
		{
		} 
	}
}
