/*
 * Lists the customer field codes for membership as string constants on a SysEnumBase subclass, and
 * each value prefixed with 'e' matches a Resources property. The first block reuses the contact
 * codes with identical strings and adds customer-only fields. The block after the Filter comment
 * holds accounting and credit codes numbered C930 to C946.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.XRM.Common.Shared.Membership
{
    public class MembershipCustomerField : SysEnumBase<MembershipCustomerField>
    {
        /// <summary>
        /// Name through Tel, MainWeb, Language, Relationship and Membership hold the same strings
        /// as the same-named members of the contact, sales rep and supplier classes, so such a code
        /// compares equal whichever class supplied it.
        /// </summary>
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
        public static string SortKey = "A0310C915_SortKey";
        public static string ClientType = "A0310C914_ClientType";
        public static string PaymentTerm = "A0310C920_PaymentTerm";
        public static string TaxGroup = "A0310C925_TaxGroup";
        public static string Note = "A0310C928_Note";

        public static string Language = "A0310C911_Language";
        public static string Relationship = "A0310C912_Relationship";

        public static string Membership = "A0310C948_Membership";

        // Filter
        public static string Receivable = "A0310C930_Receivable";
        public static string SaleTo = "A0310C931_SaleTo";
        public static string Vendor = "A0310C932_Vendor";
        public static string Territory = "A0310C933_Territory";
        public static string Carrier = "A0310C934_Carrier";
        public static string IncomeAccount = "A0310C935_IncomeAccount";
        public static string RebateAllowed = "A0310C936_RebateAllowed";
        public static string OpeningDate = "A0310C937_OpeningDate";
        public static string DateRef1 = "A0310C938_DateRef1";
        public static string DateRef2 = "A0310C939_DateRef2";
        /// <summary>
        /// PurchaseAmount here is C940, not the supplier class's C923 or the product class's C803,
        /// so members with the same name in different classes are not interchangeable.
        /// </summary>
        public static string PurchaseAmount = "A0310C940_PurchaseAmount";
        public static string LastInvoiceDate = "A0310C941_LastInvoiceDate";
        public static string TaxExemption = "A0310C942_TaxExemption";
        public static string CreditMarginType = "A0310C943_CreditMarginType";
        public static string CreditLimit = "A0310C944_CreditLimit";
        public static string RefusedCheck = "A0310C945_RefusedCheck";
        public static string CreditWarning = "A0310C946_CreditWarning";
    }
}
