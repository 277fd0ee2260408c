namespace WELMEVEX.Galvitix.PocoContext.Properties {
    internal partial class Resources {
        
        internal static string e200_IN_PROGRESS_BACKGROUND_COLOR {
            get {
                return ResourceManager.GetString("e200_IN_PROGRESS_BACKGROUND_COLOR", resourceCulture);
            }
        }
        
        internal static string e200_INTERNAL_CUSTOMER {
            get {
                return ResourceManager.GetString("e200_INTERNAL_CUSTOMER", resourceCulture);
            }
        }
        
        internal static string e200_INVOICE_AMOUNT_DISCOUNT {
            get {
                return ResourceManager.GetString("e200_INVOICE_AMOUNT_DISCOUNT", resourceCulture);
            }
        }
        
        internal static string e200_LIABILITIES {
            get {
                return ResourceManager.GetString("e200_LIABILITIES", resourceCulture);
            }
        }
        
        internal static string e200_MAPPED {
            get {
                return ResourceManager.GetString("e200_MAPPED", resourceCulture);
            }
        }
        
        internal static string e200_MONERIS {
            get {
                return ResourceManager.GetString("e200_MONERIS", resourceCulture);
            }
        }
        
        internal static string e200_NON_FINANCIAL {
            get {
                return ResourceManager.GetString("e200_NON_FINANCIAL", resourceCulture);
            }
        }
        
        internal static string e200_ORDER {
            get {
                return ResourceManager.GetString("e200_ORDER", resourceCulture);
            }
        }
        
        internal static string e200_PARTIALLYINVOICED {
            get {
                return ResourceManager.GetString("e200_PARTIALLYINVOICED", resourceCulture);
            }
        }
        
        internal static string e200_PARTIALLYRECEIVED {
            get {
                return ResourceManager.GetString("e200_PARTIALLYRECEIVED", resourceCulture);
            }
        }
        
        internal static string e200_PCM {
            get {
                return ResourceManager.GetString("e200_PCM", resourceCulture);
            }
        }
        
        internal static string e200_PERCENT {
            get {
                return ResourceManager.GetString("e200_PERCENT", resourceCulture);
            }
        }
        
        internal static string e200_PRINT_NOW {
            get {
                return ResourceManager.GetString("e200_PRINT_NOW", resourceCulture);
            }
        }
        
        internal static string e200_PRODUCT {
            get {
                return ResourceManager.GetString("e200_PRODUCT", resourceCulture);
            }
        }
        
        internal static string e200_QUOTATION {
            get {
                return ResourceManager.GetString("e200_QUOTATION", resourceCulture);
            }
        }
        
        internal static string e200_REVERSE {
            get {
                return ResourceManager.GetString("e200_REVERSE", resourceCulture);
            }
        }
        
        internal static string e200_TRANSFERRED {
            get {
                return ResourceManager.GetString("e200_TRANSFERRED", resourceCulture);
            }
        }
        
        internal static string e200_TRANSFORMED {
            get {
                return ResourceManager.GetString("e200_TRANSFORMED", resourceCulture);
            }
        }
        
        internal static string e200_UPDATE {
            get {
                return ResourceManager.GetString("e200_UPDATE", resourceCulture);
            }
        }
        
        internal static string e210_DEPARTMENT {
            get {
                return ResourceManager.GetString("e210_DEPARTMENT", resourceCulture);
            }
        }
        
        internal static string e210_IN_PROGRESS_TEXT_COLOR {
            get {
                return ResourceManager.GetString("e210_IN_PROGRESS_TEXT_COLOR", resourceCulture);
            }
        }
        
        internal static string e210_INVENTORYVARIATION {
            get {
                return ResourceManager.GetString("e210_INVENTORYVARIATION", resourceCulture);
            }
        }
        
        internal static string e210_MEMOS {
            get {
                return ResourceManager.GetString("e210_MEMOS", resourceCulture);
            }
        }
        
        internal static string e220_CATALOGUE {
            get {
                return ResourceManager.GetString("e220_CATALOGUE", resourceCulture);
            }
        }
        
        internal static string e220_PRICE_CHANGE {
            get {
                return ResourceManager.GetString("e220_PRICE_CHANGE", resourceCulture);
            }
        }
        
        internal static string e220_RECALL_BACKGROUND_COLOR {
            get {
                return ResourceManager.GetString("e220_RECALL_BACKGROUND_COLOR", resourceCulture);
            }
        }
        
        internal static string e220_RETURN {
            get {
                return ResourceManager.GetString("e220_RETURN", resourceCulture);
            }
        }
        
        internal static string e230_FOREIGNEXCHANGEVARIATION {
            get {
                return ResourceManager.GetString("e230_FOREIGNEXCHANGEVARIATION", resourceCulture);
            }
        }
        
        internal static string e230_PRICE_LEVEL_CHANGE {
            get {
                return ResourceManager.GetString("e230_PRICE_LEVEL_CHANGE", resourceCulture);
            }
        }
        
        internal static string e230_RECALL_TEXT_COLOR {
            get {
                return ResourceManager.GetString("e230_RECALL_TEXT_COLOR", resourceCulture);
            }
        }
        
        internal static string e240_FOREIGNEXCHANGEGAINLOSS {
            get {
                return ResourceManager.GetString("e240_FOREIGNEXCHANGEGAINLOSS", resourceCulture);
            }
        }
        
        internal static string e240_PARTIAL_ORDER_ALLOWED {
            get {
                return ResourceManager.GetString("e240_PARTIAL_ORDER_ALLOWED", resourceCulture);
            }
        }
        
        internal static string e240_PRICE_LIST {
            get {
                return ResourceManager.GetString("e240_PRICE_LIST", resourceCulture);
            }
        }
        
        internal static string e250_APPAYMENTDISCOUNT {
            get {
                return ResourceManager.GetString("e250_APPAYMENTDISCOUNT", resourceCulture);
            }
        }
        
        internal static string e250_PRICE_LIST_CREATION {
            get {
                return ResourceManager.GetString("e250_PRICE_LIST_CREATION", resourceCulture);
            }
        }
        
        internal static string e250_SHIPPED_QUANTITY_AUTO {
            get {
                return ResourceManager.GetString("e250_SHIPPED_QUANTITY_AUTO", resourceCulture);
            }
        }
        
        internal static string e260_APSHIPPING {
            get {
                return ResourceManager.GetString("e260_APSHIPPING", resourceCulture);
            }
        }
        
        internal static string e260_DAYS_FOR_FOLLOWUP {
            get {
                return ResourceManager.GetString("e260_DAYS_FOR_FOLLOWUP", resourceCulture);
            }
        }
        
        internal static string e260_PRICE_PROTECTION {
            get {
                return ResourceManager.GetString("e260_PRICE_PROTECTION", resourceCulture);
            }
        }
        
        internal static string e270_DAYS_FOR_EXPIRATION {
            get {
                return ResourceManager.GetString("e270_DAYS_FOR_EXPIRATION", resourceCulture);
            }
        }
        
        internal static string e270_PENNYROUNDING {
            get {
                return ResourceManager.GetString("e270_PENNYROUNDING", resourceCulture);
            }
        }
        
        internal static string e270_PRODUCT_RETURN {
            get {
                return ResourceManager.GetString("e270_PRODUCT_RETURN", resourceCulture);
            }
        }
        
        internal static string e280_CANCEL_REASON_MANDATORY_QUOTATION {
            get {
                return ResourceManager.GetString("e280_CANCEL_REASON_MANDATORY_QUOTATION", resourceCulture);
            }
        }
        
        internal static string e280_FEE {
            get {
                return ResourceManager.GetString("e280_FEE", resourceCulture);
            }
        }
        
        internal static string e280_QUOTATION {
            get {
                return ResourceManager.GetString("e280_QUOTATION", resourceCulture);
            }
        }
        
        internal static string e290_DEPOSITFEE {
            get {
                return ResourceManager.GetString("e290_DEPOSITFEE", resourceCulture);
            }
        }
        
        internal static string e290_DEPPOSITFEE {
            get {
                return ResourceManager.GetString("e290_DEPPOSITFEE", resourceCulture);
            }
        }
        
        internal static string e290_RECALL {
            get {
                return ResourceManager.GetString("e290_RECALL", resourceCulture);
            }
        }
        
        internal static string e290_SEND_ORDER_TO_LEGACY {
            get {
                return ResourceManager.GetString("e290_SEND_ORDER_TO_LEGACY", resourceCulture);
            }
        }
        
        internal static string e300_ALLOCATION {
            get {
                return ResourceManager.GetString("e300_ALLOCATION", resourceCulture);
            }
        }
        
        internal static string e300_ARCHIVED {
            get {
                return ResourceManager.GetString("e300_ARCHIVED", resourceCulture);
            }
        }
        
        internal static string e300_CAPITAL {
            get {
                return ResourceManager.GetString("e300_CAPITAL", resourceCulture);
            }
        }
        
        internal static string e300_CASH_ON_DELIVERY {
            get {
                return ResourceManager.GetString("e300_CASH_ON_DELIVERY", resourceCulture);
            }
        }
        
        internal static string e300_DATEREALTIME {
            get {
                return ResourceManager.GetString("e300_DATEREALTIME", resourceCulture);
            }
        }
        
        internal static string e300_DELETE {
            get {
                return ResourceManager.GetString("e300_DELETE", resourceCulture);
            }
        }
        
        internal static string e300_IMPORTED {
            get {
                return ResourceManager.GetString("e300_IMPORTED", resourceCulture);
            }
        }
        
        internal static string e300_MODIFY {
            get {
                return ResourceManager.GetString("e300_MODIFY", resourceCulture);
            }
        }
        
        internal static string e300_NOTINVOICED {
            get {
                return ResourceManager.GetString("e300_NOTINVOICED", resourceCulture);
            }
        }
        
        internal static string e300_NOTRECEIVED {
            get {
                return ResourceManager.GetString("e300_NOTRECEIVED", resourceCulture);
            }
        }
        
        internal static string e300_OPEN_ORDER {
            get {
                return ResourceManager.GetString("e300_OPEN_ORDER", resourceCulture);
            }
        }
        
        internal static string e300_PRICE {
            get {
                return ResourceManager.GetString("e300_PRICE", resourceCulture);
            }
        }
        
        internal static string e300_PRINT_LATER {
            get {
                return ResourceManager.GetString("e300_PRINT_LATER", resourceCulture);
            }
        }
        
        internal static string e300_REPRINT_DOCS {
            get {
                return ResourceManager.GetString("e300_REPRINT_DOCS", resourceCulture);
            }
        }
        
        internal static string e300_Right {
            get {
                return ResourceManager.GetString("e300_Right", resourceCulture);
            }
        }
        
        internal static string e300_SPECIAL {
            get {
                return ResourceManager.GetString("e300_SPECIAL", resourceCulture);
            }
        }
        
        internal static string e300_SUPPLIER {
            get {
                return ResourceManager.GetString("e300_SUPPLIER", resourceCulture);
            }
        }
        
        internal static string e300_TRANSFORMED {
            get {
                return ResourceManager.GetString("e300_TRANSFORMED", resourceCulture);
            }
        }
        
        internal static string e300_VALIDATED {
            get {
                return ResourceManager.GetString("e300_VALIDATED", resourceCulture);
            }
        }
        
        internal static string e310_CONFIRM_SUMMARY_DETAILED_BID {
            get {
                return ResourceManager.GetString("e310_CONFIRM_SUMMARY_DETAILED_BID", resourceCulture);
            }
        }
        
        internal static string e310_RETURN_PRODUCT_WITHOUT_INVOICE {
            get {
                return ResourceManager.GetString("e310_RETURN_PRODUCT_WITHOUT_INVOICE", resourceCulture);
            }
        }
        
        internal static string e320_PRICE_LIST_DEFAULT_DESCRIPTION {
            get {
                return ResourceManager.GetString("e320_PRICE_LIST_DEFAULT_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string e320_TAX_EXEMPTION {
            get {
                return ResourceManager.GetString("e320_TAX_EXEMPTION", resourceCulture);
            }
        }
        
        internal static string e330_ORDER_MESSAGE_FOOTER {
            get {
                return ResourceManager.GetString("e330_ORDER_MESSAGE_FOOTER", resourceCulture);
            }
        }
        
        internal static string e330_VISIBLE_COST {
            get {
                return ResourceManager.GetString("e330_VISIBLE_COST", resourceCulture);
            }
        }
        
        internal static string e340_PRICEEXCEPTION {
            get {
                return ResourceManager.GetString("e340_PRICEEXCEPTION", resourceCulture);
            }
        }
        
        internal static string e340_SPECIAL_ORDER_MESSAGE_FOOTER {
            get {
                return ResourceManager.GetString("e340_SPECIAL_ORDER_MESSAGE_FOOTER", resourceCulture);
            }
        }
        
        internal static string e360_BID_MESSAGE_FOOTER {
            get {
                return ResourceManager.GetString("e360_BID_MESSAGE_FOOTER", resourceCulture);
            }
        }
        
        internal static string e370_INVOICE_MESSAGE_FOOTER {
            get {
                return ResourceManager.GetString("e370_INVOICE_MESSAGE_FOOTER", resourceCulture);
            }
        }
        
        internal static string e380_TERM_MESSAGE {
            get {
                return ResourceManager.GetString("e380_TERM_MESSAGE", resourceCulture);
            }
        }
        
        internal static string e390_ON_HOLD_ALLOWED {
            get {
                return ResourceManager.GetString("e390_ON_HOLD_ALLOWED", resourceCulture);
            }
        }
        
        internal static string e400_CANCELLED {
            get {
                return ResourceManager.GetString("e400_CANCELLED", resourceCulture);
            }
        }
        
        internal static string e400_CHARGE_AND_DELIVER {
            get {
                return ResourceManager.GetString("e400_CHARGE_AND_DELIVER", resourceCulture);
            }
        }
        
        internal static string e400_DELETE {
            get {
                return ResourceManager.GetString("e400_DELETE", resourceCulture);
            }
        }
        
        internal static string e400_IGNORED {
            get {
                return ResourceManager.GetString("e400_IGNORED", resourceCulture);
            }
        }
        
        internal static string e400_IMPORTED {
            get {
                return ResourceManager.GetString("e400_IMPORTED", resourceCulture);
            }
        }
        
        internal static string e400_INCOME {
            get {
                return ResourceManager.GetString("e400_INCOME", resourceCulture);
            }
        }
        
        internal static string e400_OPEN_INVOICE {
            get {
                return ResourceManager.GetString("e400_OPEN_INVOICE", resourceCulture);
            }
        }
        
        internal static string e400_PRINTED {
            get {
                return ResourceManager.GetString("e400_PRINTED", resourceCulture);
            }
        }
        
        internal static string e400_PURCHASE {
            get {
                return ResourceManager.GetString("e400_PURCHASE", resourceCulture);
            }
        }
        
        internal static string e400_QUOTATION {
            get {
                return ResourceManager.GetString("e400_QUOTATION", resourceCulture);
            }
        }
        
        internal static string e400_SPE_DEFAULT_CATEGORY_LEVEL_1 {
            get {
                return ResourceManager.GetString("e400_SPE_DEFAULT_CATEGORY_LEVEL_1", resourceCulture);
            }
        }
        
        internal static string e410_SPE_DEFAULT_CATEGORY_LEVEL_2 {
            get {
                return ResourceManager.GetString("e410_SPE_DEFAULT_CATEGORY_LEVEL_2", resourceCulture);
            }
        }
        
        internal static string e420_SPE_DEFAULT_CATEGORY_LEVEL_3 {
            get {
                return ResourceManager.GetString("e420_SPE_DEFAULT_CATEGORY_LEVEL_3", resourceCulture);
            }
        }
        
        internal static string e430_SPE_DEFAULT_CATEGORY_LEVEL_4 {
            get {
                return ResourceManager.GetString("e430_SPE_DEFAULT_CATEGORY_LEVEL_4", resourceCulture);
            }
        }
        
        internal static string e440_SPE_DEFAULT_STATUS {
            get {
                return ResourceManager.GetString("e440_SPE_DEFAULT_STATUS", resourceCulture);
            }
        }
        
        internal static string e450_SPE_DEFAULT_UNIT {
            get {
                return ResourceManager.GetString("e450_SPE_DEFAULT_UNIT", resourceCulture);
            }
        }
        
        internal static string e460_SPE_AUTO_FILL_DESCRIPTION {
            get {
                return ResourceManager.GetString("e460_SPE_AUTO_FILL_DESCRIPTION", resourceCulture);
            }
        }
        
        internal static string e470_SPE_AUTO_FILL_SORT_KEY {
            get {
                return ResourceManager.GetString("e470_SPE_AUTO_FILL_SORT_KEY", resourceCulture);
            }
        }
        
        internal static string e480_DEPARTMENT_DESCRIPTION_EDITABLE {
            get {
                return ResourceManager.GetString("e480_DEPARTMENT_DESCRIPTION_EDITABLE", resourceCulture);
            }
        }
        
        internal static string e490_COPY_TEXT {
            get {
                return ResourceManager.GetString("e490_COPY_TEXT", resourceCulture);
            }
        }
        
        internal static string e500_CLOSED {
            get {
                return ResourceManager.GetString("e500_CLOSED", resourceCulture);
            }
        }
        
        internal static string e500_EXPENSES {
            get {
                return ResourceManager.GetString("e500_EXPENSES", resourceCulture);
            }
        }
        
        internal static string e500_IGNORED {
            get {
                return ResourceManager.GetString("e500_IGNORED", resourceCulture);
            }
        }
        
        internal static string e500_ON_HOLD {
            get {
                return ResourceManager.GetString("e500_ON_HOLD", resourceCulture);
            }
        }
        
        internal static string e500_PRINT_ON_TRANSFER {
            get {
                return ResourceManager.GetString("e500_PRINT_ON_TRANSFER", resourceCulture);
            }
        }
    }
}
