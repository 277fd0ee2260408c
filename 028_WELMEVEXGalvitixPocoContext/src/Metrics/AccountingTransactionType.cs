/*
 * Accounting transaction type codes from 010 to 050; there is no None code here, so no 000 value
 * is defined.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class AccountingTransactionType : SysEnumBase<AccountingTransactionType>
    {
        public const string Check = "010_CHECK";
        public const string Deposit = "020_DEPOSIT";
        public const string Entry = "030_ENTRY";
        public const string Adjustment = "040_ADJUSTMENT";
        public const string OpeningEntry = "050_OPENINGENTRY";
    }
}
