/*
 * Codes naming the account column set kinds, Account and FinancialReport, plus None at 000.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class AccountColumnSetType : SysEnumBase<AccountColumnSetType>
    {
        public const string None = "000_NONE";
        public const string Account = "010_ACCOUNT";
        public const string FinancialReport = "020_FINANCIALREPORT";
    }
}
