/*
 * Holds payment mode codes as string constants in a plain class that does not derive from
 * SysEnumBase; each value is the class name, a dot and the constant name, with no numeric prefix.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class PaymentModeType 
	{
		public const string None = "PaymentModeType.None";
		public const string Cash = "PaymentModeType.Cash";
		public const string Check = "PaymentModeType.Check";
		public const string DirectPayment = "PaymentModeType.DirectPayment";
		public const string DirectDeposit = "PaymentModeType.DirectDeposit";
		public const string PreAuthorizedDebit = "PaymentModeType.PreAuthorizedDebit";
		public const string Web = "PaymentModeType.Web";
		public const string CreditCard = "PaymentModeType.CreditCard";
		public const string User = "PaymentModeType.User";


		public PaymentModeType() 
		{
		} 
	}
}
