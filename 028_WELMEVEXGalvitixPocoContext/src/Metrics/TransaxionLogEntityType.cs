/*
 * Entity type codes for a log entry; the constant is named Undefined but holds the same 000_NONE
 * code other types use for None.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    // Type de l’entité source du TransaxionLog.
    public class TransaxionLogEntityType : SysEnumBase<TransaxionLogEntityType>
    {
        public const string Undefined = "000_NONE";
        public const string Customer = "010_CUSTOMER";
        public const string Product = "020_PRODUCT";
        public const string Sale = "030_SALE";
        public const string SaleLine = "040_SALELINE";
    }
}
