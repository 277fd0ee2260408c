/*
 * Gives system relation types explicit values 0 to 10, so stored numbers stay stable if members
 * move.
 */
namespace WELMEVEX.CRM.Common.Util
{
    public enum SystemRelationTypes
    {
        Contact = 0,
        Employee = 1,
        SalesRepresentative = 2,
        Owner = 3,
        Shipping = 4,
        Purchaser = 5,
        Address = 6,
        Supplier = 7,
        Customer = 8,
        Prospect = 9,
        Competitor = 10
    }
}
