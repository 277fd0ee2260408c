/*
 * Compact interface type codes for customer, product and supplier, numbered in hundreds after
 * None.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class CompactInterfaceType : SysEnumBase<CompactInterfaceType>
    {
        public const string None = "000_NONE";
        public const string Customer = "100_CUSTOMER";
        public const string Product = "200_PRODUCT";
        public const string Supplier = "300_SUPPLIER";
    }
}
