/*
 * Codes for how an accounts payable payment is published; EMailAndPaper is a separate code at 030,
 * not a combination of the other two.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class APPaymentPublishType : SysEnumBase<APPaymentPublishType>
    {
        public const string None = "000_NONE";
        public const string EMail = "010_EMAIL";
        public const string Paper = "020_PAPER";
        public const string EMailAndPaper = "030_EMAILANDPAPER";
    }
}
