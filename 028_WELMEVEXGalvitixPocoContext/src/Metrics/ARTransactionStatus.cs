/*
 * Status codes for an accounts receivable transaction; unlike APTransactionStatus the names carry
 * no AP marker, yet the numbers line up one to one.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    // Statut d’une facture
    public class ARTransactionStatus : SysEnumBase<ARTransactionStatus>
    {
        public const string None = "000_NONE";
        public const string Active = "010_ACTIVE";
        public const string Inactive = "020_INACTIVE";
        public const string Suspended = "030_SUSPENDED";
    }
}
