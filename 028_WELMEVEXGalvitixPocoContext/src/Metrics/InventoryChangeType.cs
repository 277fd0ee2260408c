/*
 * Inventory change codes for sale, purchase, adjustment, return and transfer, numbered 010 to 050
 * after None at 000.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class InventoryChangeType : SysEnumBase<InventoryChangeType>
    {
        public const string None = "000_NONE";
        public const string Sale = "010_SALE";
        public const string Purchase = "020_PURCHASE";
        public const string Adjustment = "030_ADJUSTMENT";
        public const string Return = "040_RETURN";
        public const string Transfer = "050_TRANSFER";
    }
}
