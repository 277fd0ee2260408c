/*
 * Deposit slip state codes in order: in progress at 100, transferred at 200, validated at 300.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class DepositSlipState : SysEnumBase<DepositSlipState>
    {
        public const string InProgress = "100_INPROGRESS";
        public const string Transferred = "200_TRANSFERRED";
        public const string Validated = "300_VALIDATED";
    }
}
