/*
 * Status codes for a received file, ordered not mapped, mapped, transformed, imported, with
 * Ignored last at 500.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class DaXReceivedFileStatus : SysEnumBase<DaXReceivedFileStatus>
    {
        public const string NotMapped = "100_NOT_MAPPED";
        public const string Mapped = "200_MAPPED";
        public const string Transformed = "300_TRANSFORMED";
        public const string Imported = "400_IMPORTED";
        public const string Ignored = "500_IGNORED";
    }
}
