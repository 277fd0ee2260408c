/*
 * Holds the fixed tag strings that identify a form format column, such as the value carried in
 * FormFormatColumnInfo.Tag. Each group of related columns shares one prefix before the underscore.
 * The class derives from SysEnumBase with itself as the type argument. Because the values are
 * const, they are usable as switch labels.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Inv.Common.Shared.Reports
{
    public class FormFormatColumnTag : SysEnumBase<FormFormatColumnTag>
    {
        /// <summary>
        /// Const values are copied into each calling assembly when it compiles, so changing one of
        /// these strings requires rebuilding every assembly that references it.
        /// </summary>
        public const string ProductNo = "A0192L066_ProductNo";
        public const string Description = "A0192L066_Description";
        public const string Ordered = "A0192L066_Ordered";
        public const string Invoiced = "A0192L066_Invoiced";
        public const string BO = "A0192L066_BO";
        public const string RefPrice = "A0192L066_RefPrice";
        public const string Discount = "A0192L066_Discount";
        public const string SalePrice = "A0192L066_SalePrice";
        public const string Subtotal = "A0192L066_Subtotal";
        public const string Category = "A0192L066_Category";
        public const string Activity = "A0192L066_Activity";
        public const string Total = "A0192L066_Total";
        public const string Salesrep = "A0192L066_Salesrep";
        public const string Tax = "A0192L066_Tax";
        public const string Location = "A0192L066_Location";
        public const string UPC = "A0192L066_UPC";
        public const string Unit = "A0192L066_Unit";

        //PO
        public const string SupplierProductNo = "A0346C029_SupplierProductNo";
        public const string PurchasedQty = "A0346C029_PurchasedQty";
        public const string ReceivedQty = "A0346C029_ReceivedQty";
        public const string Price = "A0346C029_Price";
        public const string ExpectedDelivery = "A0346C029_ExpectedDelivery";

        //Quotation
        public const string QuotationQty = "A0369L066_Quantity";

        //Invoice Unbilled
        public const string SlipQty = "A0348C200_QtySlip";
        /// <summary>
        /// Here the constant names do not match the text after the prefix: SlipQty gives QtySlip,
        /// and QuotationQty above gives Quantity. Refer to the constant rather than building the
        /// string from the name.
        /// </summary>
        public const string DeliveredQty = "A0348C200_QtyDelivered";
        public const string BOQty = "A0348C200_QtyBO";
    }
}
