/*
 * Status codes for an accounting transaction; Deleted and Void come before Normal in the
 * numbering, with System last at 040.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class AccountingTransactionStatus : SysEnumBase<AccountingTransactionStatus>
    {
        public const string None = "000_NONE";
        public const string Deleted = "010_DELETED";
        public const string Void = "020_VOID";
        public const string Normal = "030_NORMAL";
        public const string System = "040_SYSTEM";
    }
}
