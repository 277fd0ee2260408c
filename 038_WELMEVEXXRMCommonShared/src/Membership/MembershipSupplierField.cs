/*
 * Declares the supplier field codes for membership as string constants on a SysEnumBase subclass:
 * the contact codes through MainWeb, then payable, payment, credit, tax and note codes. Each
 * value, prefixed with 'e', matches a Resources property that holds its localized label.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.XRM.Common.Shared.Membership
{
    public class MembershipSupplierField : SysEnumBase<MembershipSupplierField>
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
        public static string SortKey = "A0310C915_SortKey";
        public static string Payable = "A0310C916_Payable";
        public static string PurchaseAccount = "A0310C917_PurchaseAccount";
        public static string PaidTo = "A0310C918_PaidTo";
        public static string PaymentMode = "A0310C919_PaymentMode";
        public static string PaymentTerm = "A0310C920_PaymentTerm";
        public static string PublishType = "A0310C921_PublishType";
        public static string CreditMargin = "A0310C922_CreditMargin";
        /// <summary>
        /// PurchaseAmount is C923 and OpeningDate is C924 here, while the customer class uses C940
        /// and C937 for the same names, so supplier code must take these values from this class.
        /// </summary>
        public static string PurchaseAmount = "A0310C923_PurchaseAmount";
        /// <summary>
        /// LastPurchaseDate carries C949, out of sequence with its neighbours, so the numbers do
        /// not follow declaration order.
        /// </summary>
        public static string LastPurchaseDate = "A0310C949_LastPurchaseDate";
        public static string OpeningDate = "A0310C924_OpeningDate";
        public static string TaxGroup = "A0310C925_TaxGroup";
        public static string TaxException = "A0310C926_TaxException";
        public static string BOAllowed = "A0310C927_BOAllowed";
        public static string Note = "A0310C928_Note";

        public static string Language = "A0310C911_Language";
        public static string Relationship = "A0310C912_Relationship";

        public static string Membership = "A0310C948_Membership";
    }
}
