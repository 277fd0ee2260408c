/*
 * Declares the sales rep field codes for membership as string constants, a subset of the contact
 * codes plus SortKey. Each value shares its string with the same-named member of the other field
 * classes and, prefixed with 'e', matches a Resources property.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.XRM.Common.Shared.Membership
{
    public class MembershipSalesRepField : SysEnumBase<MembershipSalesRepField>
    {
        public static string Name = "A0310C901_Name";
        public static string Surname = "A0310C902_Surname";
        public static string ContactType = "A0310C903_ContactType";
        public static string Town = "A0310C904_Town";
        public static string Region = "A0310C905_Region";
        public static string Country = "A0310C906_Country";
        public static string PostalCode = "A0310C907_PostalCode";
        public static string Tel = "A0310C908_Tel";
        public static string MainWeb = "A0310C910_MainWeb";
        public static string Language = "A0310C911_Language";
        public static string Relationship = "A0310C912_Relationship";
        public static string SortKey = "A0310C915_SortKey";

        public static string Membership = "A0310C948_Membership";
    }
}
