/*
 * JSON record type codes for category, product and price, plus an Ignored code at 400.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class DaXJSONType : SysEnumBase<DaXJSONType>
    {
        public const string Category = "100_CATEGORY";
        public const string Product = "200_PRODUCT";
        public const string Price = "300_PRICE";
        public const string Ignored = "400_IGNORED";
    }
}
