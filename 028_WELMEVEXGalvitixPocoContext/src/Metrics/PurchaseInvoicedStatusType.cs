/*
 * How much of a purchase is invoiced: all at 100, partly at 200, none at 300.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class PurchaseInvoicedStatusType : SysEnumBase<PurchaseInvoicedStatusType>
    {
        public const string AllInvoiced = "100_ALLINVOICED";
        public const string PartiallyInvoiced = "200_PARTIALLYINVOICED";
        public const string NotInvoiced = "300_NOTINVOICED";
    }
}
