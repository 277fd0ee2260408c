/*
 * Lists accounts payable entry type codes as string constants on a SysEnumBase type; each value is
 * a zero-padded number, an underscore and a name.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    // Type de transaction AP Metric
    public class APEntryType : SysEnumBase<APEntryType>
    {
        public const string None = "000_NONE";
        public const string Invoice = "010_APINVOICE";
        public const string Credit = "020_APCREDIT";
        public const string InterestCharge = "030_APINTERESTCHARGE";
        public const string Adjustment = "040_APADJUSTMENT";
    }
}
