/*
 * Account column type codes, Balance, Budget and Comparison, numbered 010 to 030 in steps of ten
 * after None.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class AccountColumnType : SysEnumBase<AccountColumnType>
    {
        public const string None = "000_NONE";
        public const string Balance = "010_BALANCE";
        public const string Budget = "020_BUDGET";
        public const string Comparison = "030_COMPARISON";
    }
}
