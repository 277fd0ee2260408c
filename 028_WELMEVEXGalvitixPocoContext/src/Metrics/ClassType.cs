/*
 * Class type codes for customers, sales reps, suppliers, employees and notes, numbered 010 to 050
 * after None at 000.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    // Type de classe
    public class ClassType : SysEnumBase<ClassType>
    {
        public const string None = "000_NONE";
        public const string Customer = "010_CUSTOMER";
        public const string SalesRep = "020_SALESREP";
        public const string Supplier = "030_SUPPLIER";
        public const string Employee = "040_EMPLOYEE";
        public const string Note = "050_NOTE";
    }
}
