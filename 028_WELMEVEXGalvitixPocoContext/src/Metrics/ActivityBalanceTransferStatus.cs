/*
 * Transfer status codes in mixed case, such as 010_TransferStatus_All, so a case-sensitive match
 * must keep that casing.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class ActivityBalanceTransferStatus : SysEnumBase<ActivityBalanceTransferStatus>
    {
        public const string None = "000_TransferStatus_NONE";
        public const string All = "010_TransferStatus_All";
        public const string BalanceSheet = "020_TransferStatus_BalanceSheet";
    }
}
