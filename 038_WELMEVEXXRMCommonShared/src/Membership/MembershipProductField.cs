/*
 * Gives the product field codes for membership as string constants numbered in the C800 range,
 * apart from the C900 codes of the other field classes, each matching an 'e'-prefixed Resources
 * property.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.XRM.Common.Shared.Membership
{
    public class MembershipProductField : SysEnumBase<MembershipProductField>
    {
        public static string Product = "A0310C801_Product";
        public static string ProductCategory = "A0310C802_ProductCategory";
        public static string PurchaseAmount = "A0310C803_PurchaseAmount";
        public static string PurchasedQuantity = "A0310C804_PurchasedQuantity";
        public static string Date = "A0310C806_Date";
    }
}
