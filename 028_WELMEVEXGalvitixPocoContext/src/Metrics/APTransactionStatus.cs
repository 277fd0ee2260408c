/*
 * Status codes for an accounts payable transaction; the names carry an AP marker, so they match
 * the AR status codes only on 000_NONE.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    // Statut d’une facture
    public class APTransactionStatus : SysEnumBase<APTransactionStatus>
    {
        public const string None = "000_NONE";
        public const string Active = "010_APACTIVE";
        public const string Inactive = "020_APINACTIVE";
        public const string Suspended = "030_APSUSPENDED";
    }
}
