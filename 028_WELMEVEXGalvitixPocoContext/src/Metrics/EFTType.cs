/*
 * Holds four EFT type codes, 000_NONE through 030_PREAUTHORIZEDDEBIT, as string constants on a
 * SysEnumBase subclass that passes itself as type argument.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class EFTType : SysEnumBase<EFTType> 
	{
		public const string None = "000_NONE";
		public const string APDirectDeposit = "010_APDIRECTDEPOSIT";
		public const string PayrollDirectDeposit = "020_PAYROLLDIRECTDEPOSIT";
		public const string PreauthorizedDebit = "030_PREAUTHORIZEDDEBIT";


		public EFTType() 
		{
		} 
	}
}
