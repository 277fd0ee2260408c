/*
 * Accounts receivable deposit type codes; the same names sit at other numbers in ARReceiptType,
 * for instance Deposit is 010 here and 020 there.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class ARDepositType : SysEnumBase<ARDepositType>
    {
        public const string None = "000_NONE";
        public const string Deposit = "010_DEPOSIT";
        public const string POSDeposit = "020_POSDEPOSIT";
        public const string Layaway = "030_LAYAWAY";
    }
}
