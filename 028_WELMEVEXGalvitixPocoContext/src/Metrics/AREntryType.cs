/*
 * Accounts receivable entry type codes; they follow APEntryType's numbering but without the AP
 * marker, so the two types share only 000_NONE.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    // Type de transaction AR Metric
    public class AREntryType : SysEnumBase<AREntryType>
    {
        public const string None = "000_NONE";
        public const string Invoice = "010_INVOICE";
        public const string Credit = "020_CREDIT";
        public const string InterestCharge = "030_INTERESTCHARGE";
        public const string Adjustment = "040_ADJUSTMENT";
    }
}
