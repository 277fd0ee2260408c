/*
 * Operation codes for the log: None at 000, then twenty-five operations from 100 to 340 in steps
 * of ten.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    // Permet d’identifier le type d’opération exécuté.
    public class TransaxionLogOperationType : SysEnumBase<TransaxionLogOperationType>
    {
        public const string None = "000_NONE";
        /// <summary>
        /// Constant names carry an SC prefix that the code text omits, so map by constant rather
        /// than by building strings from names.
        /// </summary>
        public const string SCActivateCatalogProduct = "100_ACTIVATE_CATALOG_PRODUCT";
        public const string SCCancelTransaction = "110_CANCEL_TRANSACTION";
        public const string SCCreateSpecialProduct = "120_CREATE_SPECIAL_PRODUCT";
        public const string SCCreateTransaction = "130_CREATE_TRANSACTION";
        public const string SCCreditLine = "140_CREDIT_LINE";
        public const string SCCustomerParameter = "150_CUSTOMER_PARAMETER";
        public const string SCDateChange = "160_DATE_CHANGE";
        public const string SCDeliveryCharge = "170_DELIVERY_CHARGE";
        public const string SCDelivery = "180_DELIVERY";
        public const string SCDiscount = "190_DISCOUNT";
        public const string SCInternalCustomer = "200_INTERNAL_CUSTOMER";
        public const string SCMemos = "210_MEMOS";
        public const string SCPriceChange = "220_PRICE_CHANGE";
        public const string SCPriceLevelChange = "230_PRICE_LEVEL_CHANGE";
        /// <summary>
        /// PriceList and PriceListCreation are separate operations, at 240 and 250.
        /// </summary>
        public const string SCPriceList = "240_PRICE_LIST";
        public const string SCPriceListCreation = "250_PRICE_LIST_CREATION";
        public const string SCPriceProtection = "260_PRICE_PROTECTION";
        public const string SCProductReturn = "270_PRODUCT_RETURN";
        public const string SCQuotation = "280_QUOTATION";
        public const string SCRecall = "290_RECALL";
        public const string SCReprintDocs = "300_REPRINT_DOCS";
        public const string SCReturnProductWithoutInvoice = "310_RETURN_PRODUCT_WITHOUT_INVOICE";
        public const string SCTaxExemption = "320_TAX_EXEMPTION";
        public const string SCVisibleCost = "330_VISIBLE_COST";
        /// <summary>
        /// This last code writes PRICEEXCEPTION as one word, while the others split words with
        /// underscores, as in 240_PRICE_LIST.
        /// </summary>
        public const string SCPriceException = "340_PRICEEXCEPTION";
    }
}
