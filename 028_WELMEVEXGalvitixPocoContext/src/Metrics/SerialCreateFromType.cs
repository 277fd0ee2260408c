/*
 * Codes for where a serial number is created from: a purchase, an adjustment, a product or a
 * stocktaking.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class SerialCreateFromType : SysEnumBase<SerialCreateFromType>
    {
        public const string Purchase = "010_PURCHASE";
        public const string Adjustment = "020_ADJUSTMENT";
        public const string Product = "030_PRODUCT";
        public const string Stocktaking = "040_STOCKTAKING";
    }
}
