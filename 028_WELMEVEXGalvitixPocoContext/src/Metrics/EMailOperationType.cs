/*
 * Holds four e-mail operation type codes as prefixed string constants; unlike most of these code
 * sets it declares no None, starting at 010.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class EMailOperationType : SysEnumBase<EMailOperationType> 
	{
		public const string MassMailing = "010_MASSMAILING";
		public const string DirectDeposit = "020_DIRECTDEPOSIT";
		public const string StatementOfAccount = "030_STATEMENTOFACCOUNT";
		public const string PreAutorizedDebit = "040_PREAUTORIZEDDEBIT";


		public EMailOperationType() 
		{
		} 
	}
}
