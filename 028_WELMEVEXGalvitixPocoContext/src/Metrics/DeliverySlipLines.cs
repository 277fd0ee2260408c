/*
 * Codes for which lines a delivery slip lists: all lines, or the BO lines alone or with remarks.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class DeliverySlipLines : SysEnumBase<DeliverySlipLines>
    {
        public const string AllLines = "010_ALL_LINES";
        public const string BO_Only = "020_BO_ONLY";
        public const string BOandRemarks = "030_BO_AND_REMARKS";
    }
}
