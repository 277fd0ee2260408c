/*
 * Membership codes for contact, customer, sales rep and supplier, numbered 010 to 040 after None
 * at 000.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class MembershipType : SysEnumBase<MembershipType>
    {
        public const string None = "000_NONE";
        public const string Contact = "010_CONTACT";
        public const string Customer = "020_CUSTOMER";
        public const string SalesRep = "030_SALES_REP";
        public const string Supplier = "040_SUPPLIER";
    }
}
