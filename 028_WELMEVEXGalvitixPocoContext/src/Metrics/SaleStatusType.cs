namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class SaleStatusType : SysEnumBase<SaleStatusType>
    {
        /// <summary>
        /// Prefix 100 is used for None here, not 000 as elsewhere.
        /// </summary>
        public const string None = "100_NONE"; // Pour indiquer une vente non complétée
        public const string History = "200_HISTORY";
        public const string Current = "300_CURRENT";
        // AREntry and ARReceipt start under these names; in this version an AR document starts
        // None, as ARSettlement starts.
        public const string NotApplied = None;
        public const string ForReceipt = None;
    }
}
