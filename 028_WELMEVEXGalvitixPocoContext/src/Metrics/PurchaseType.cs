/*
 * Purchase type codes separating a purchase, at 100, from a purchase detail, at 200.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    // Type d’achats
    public class PurchaseType : SysEnumBase<PurchaseType>
    {
        public const string Purchase = "100_PURCHASE";
        public const string PurchaseDetail = "200_PURCHASEDETAIL";
    }
}
