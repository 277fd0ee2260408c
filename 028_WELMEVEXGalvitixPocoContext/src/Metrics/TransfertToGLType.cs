/*
 * Holds the codes for transfers to GL, None, CurrentPeriod, SpecificPeriod, AccountingBatch and
 * Date, as string constants prefixed 000 to 040.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class TransfertToGLType : SysEnumBase<TransfertToGLType> 
	{
		public const string None = "000_NONE";
		public const string CurrentPeriod = "010_CURRENTPERIOD";
		public const string SpecificPeriod = "020_SPECIFICPERIOD";
		public const string AccountingBatch = "030_ACCOUNTINGBATCH";
		public const string Date = "040_DATE";


		public TransfertToGLType() 
		{
		} 
	}
}
