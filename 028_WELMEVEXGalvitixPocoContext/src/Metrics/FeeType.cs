/*
 * Fee type codes: a plain fee, an eco fee or a deposit, after None at 000.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    // Type de fee.
    public class FeeType : SysEnumBase<FeeType>
    {
        public const string None = "000_NONE";
        public const string Fee = "010_FEE";
        public const string Ecofee = "020_ECOFEE";
        public const string Deposit = "030_DEPOSIT";
    }
}
