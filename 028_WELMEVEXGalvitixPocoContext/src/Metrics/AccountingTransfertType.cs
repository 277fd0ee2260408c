/*
 * Codes for how accounting is transferred: following the accounting setup, by period or by date;
 * the constant Period holds 020_BYPERIOD.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class AccountingTransfertType : SysEnumBase<AccountingTransfertType>
    {
        public const string None = "000_NONE";
        public const string AccountingSetup = "010_ACCOUNTINGSETUP";
        public const string Period = "020_BYPERIOD";
        public const string Date = "030_BYDATE";
    }
}
