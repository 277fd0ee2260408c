/*
 * Codes for how an account column shows its figure: an amount, a percentage, or a percentage of
 * the total, with None at 000.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class AccountColumnDisplayType : SysEnumBase<AccountColumnDisplayType>
    {
        public const string None = "000_NONE";
        public const string Amount = "010_AMOUNT";
        public const string Percentage = "020_PERCENTAGE";
        public const string PercentageTotal = "030_PERCENTAGETOTAL";
    }
}
