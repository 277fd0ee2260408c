/*
 * How much of a purchase is received: all at 100, partly at 200, none at 300.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class PurchaseStatusType : SysEnumBase<PurchaseStatusType>
    {
        public const string AllReceived = "100_ALLRECEIVED";
        public const string PartiallyReceived = "200_PARTIALLYRECEIVED";
        public const string NotReceived = "300_NOTRECEIVED";
    }
}
