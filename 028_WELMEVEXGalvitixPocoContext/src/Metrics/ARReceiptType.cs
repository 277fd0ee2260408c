/*
 * Accounts receivable receipt type codes; Deposit, POSDeposit and Layaway sit one step higher than
 * in ARDepositType because Receivable takes 010 here.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class ARReceiptType : SysEnumBase<ARReceiptType>
    {
        public const string None = "000_NONE";
        public const string Receivable = "010_RECEIVABLE";
        public const string Deposit = "020_DEPOSIT";
        public const string POSDeposit = "030_POSDEPOSIT";
        public const string Layaway = "040_LAYAWAY";
        public const string Refund = "050_REFUND";
    }
}
