/*
 * Holds the contact field codes of the membership area as string constants on a SysEnumBase
 * subclass that takes itself as type argument. Each value, prefixed with 'e', matches a property
 * name in Resources that returns the field's localized label.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.XRM.Common.Shared.Membership
{
    public class MembershipContactField : SysEnumBase<MembershipContactField>
    {
        public static string Name = "A0310C901_Name";
        public static string Surname = "A0310C902_Surname";
        public static string ContactType = "A0310C903_ContactType";
        public static string Town = "A0310C904_Town";
        public static string Region = "A0310C905_Region";
        public static string Country = "A0310C906_Country";
        public static string PostalCode = "A0310C907_PostalCode";
        public static string Tel = "A0310C908_Tel";
        public static string EmailOperation = "A0310C909_EmailOperation";
        public static string MainWeb = "A0310C910_MainWeb";
        /// <summary>
        /// These five social network codes share the C910 number with MainWeb, so only the suffix
        /// after the underscore tells these six values apart.
        /// </summary>
        public static string Facebook = "A0310C910_Facebook";
        public static string LinkedIn = "A0310C910_LinkedIn";
        public static string Twitter = "A0310C910_Twitter";
        public static string Google = "A0310C910_Google";
        public static string Klout = "A0310C910_Klout";

        public static string Language = "A0310C911_Language";
        public static string Relationship = "A0310C912_Relationship";
        public static string Comment = "A0310C913_Comment";

        public static string Membership = "A0310C948_Membership";
    }
}
