namespace WELMEVEX.Galvitix.PocoContext.Properties {
    internal partial class Resources {
        internal static string e060_PAYMENT_TERM {
            get {
                return ResourceManager.GetString("e060_PAYMENT_TERM", resourceCulture);
            }
        }
        internal static string e060_RECEIVABLEREFUND {
            get {
                return ResourceManager.GetString("e060_RECEIVABLEREFUND", resourceCulture);
            }
        }
        internal static string e060_SHIPPING {
            get {
                return ResourceManager.GetString("e060_SHIPPING", resourceCulture);
            }
        }
        internal static string e060_SUPPLIER {
            get {
                return ResourceManager.GetString("e060_SUPPLIER", resourceCulture);
            }
        }
        internal static string e060_TRANSFER {
            get {
                return ResourceManager.GetString("e060_TRANSFER", resourceCulture);
            }
        }
        internal static string e060_WHOLESALER {
            get {
                return ResourceManager.GetString("e060_WHOLESALER", resourceCulture);
            }
        }
        internal static string e070_AFFILIATED {
            get {
                return ResourceManager.GetString("e070_AFFILIATED", resourceCulture);
            }
        }
        internal static string e070_BRIDGE {
            get {
                return ResourceManager.GetString("e070_BRIDGE", resourceCulture);
            }
        }
        internal static string e070_GROSS_MARGIN {
            get {
                return ResourceManager.GetString("e070_GROSS_MARGIN", resourceCulture);
            }
        }
        internal static string e070_INSUFFICIENTFUNDS {
            get {
                return ResourceManager.GetString("e070_INSUFFICIENTFUNDS", resourceCulture);
            }
        }
        internal static string e070_LAYAWAY {
            get {
                return ResourceManager.GetString("e070_LAYAWAY", resourceCulture);
            }
        }
        internal static string e070_LEGACY_INVOICE {
            get {
                return ResourceManager.GetString("e070_LEGACY_INVOICE", resourceCulture);
            }
        }
        internal static string e070_NOT_EQUAL {
            get {
                return ResourceManager.GetString("e070_NOT_EQUAL", resourceCulture);
            }
        }
        internal static string e070_PRICE_CHANGE_COLOR {
            get {
                return ResourceManager.GetString("e070_PRICE_CHANGE_COLOR", resourceCulture);
            }
        }
        internal static string e070_PRODUCTMOVEMENTID {
            get {
                return ResourceManager.GetString("e070_PRODUCTMOVEMENTID", resourceCulture);
            }
        }
        internal static string e070_SUPPLIER {
            get {
                return ResourceManager.GetString("e070_SUPPLIER", resourceCulture);
            }
        }
        internal static string e070_USER {
            get {
                return ResourceManager.GetString("e070_USER", resourceCulture);
            }
        }
        internal static string e080_CASH_CUSTOMER {
            get {
                return ResourceManager.GetString("e080_CASH_CUSTOMER", resourceCulture);
            }
        }
        internal static string e080_GAP {
            get {
                return ResourceManager.GetString("e080_GAP", resourceCulture);
            }
        }
        internal static string e080_LEGACY_PURCHASE_ORDER {
            get {
                return ResourceManager.GetString("e080_LEGACY_PURCHASE_ORDER", resourceCulture);
            }
        }
        internal static string e080_NOT_INCLUDE {
            get {
                return ResourceManager.GetString("e080_NOT_INCLUDE", resourceCulture);
            }
        }
        internal static string e080_PRICE_BELOW_COST_COLOR {
            get {
                return ResourceManager.GetString("e080_PRICE_BELOW_COST_COLOR", resourceCulture);
            }
        }
        internal static string e080_SALE {
            get {
                return ResourceManager.GetString("e080_SALE", resourceCulture);
            }
        }
        internal static string e080_SALESEQUENCEID {
            get {
                return ResourceManager.GetString("e080_SALESEQUENCEID", resourceCulture);
            }
        }
        internal static string e080_SUPPLIER_TRANSACTION {
            get {
                return ResourceManager.GetString("e080_SUPPLIER_TRANSACTION", resourceCulture);
            }
        }
        internal static string e090_ARPAYMENT {
            get {
                return ResourceManager.GetString("e090_ARPAYMENT", resourceCulture);
            }
        }
        internal static string e090_INVENTORYCLOSINGSEQUENCEID {
            get {
                return ResourceManager.GetString("e090_INVENTORYCLOSINGSEQUENCEID", resourceCulture);
            }
        }
        internal static string e090_LEGACY_ORDER_SLIP {
            get {
                return ResourceManager.GetString("e090_LEGACY_ORDER_SLIP", resourceCulture);
            }
        }
        internal static string e090_QUANTITY_AVAILABLE_WARNING {
            get {
                return ResourceManager.GetString("e090_QUANTITY_AVAILABLE_WARNING", resourceCulture);
            }
        }
        internal static string e090_SC {
            get {
                return ResourceManager.GetString("e090_SC", resourceCulture);
            }
        }
        internal static string e090_START_WITH {
            get {
                return ResourceManager.GetString("e090_START_WITH", resourceCulture);
            }
        }
        internal static string e090_SUPPLIER_PAYMENT {
            get {
                return ResourceManager.GetString("e090_SUPPLIER_PAYMENT", resourceCulture);
            }
        }
        internal static string e100_ACTIVATE_CATALOG_PRODUCT {
            get {
                return ResourceManager.GetString("e100_ACTIVATE_CATALOG_PRODUCT", resourceCulture);
            }
        }
        internal static string e100_ADD {
            get {
                return ResourceManager.GetString("e100_ADD", resourceCulture);
            }
        }
        internal static string e100_ALLINVOICED {
            get {
                return ResourceManager.GetString("e100_ALLINVOICED", resourceCulture);
            }
        }
        internal static string e100_ALLRECEIVED {
            get {
                return ResourceManager.GetString("e100_ALLRECEIVED", resourceCulture);
            }
        }
        internal static string e100_AMOUNT {
            get {
                return ResourceManager.GetString("e100_AMOUNT", resourceCulture);
            }
        }
        internal static string e100_APPAYMENT {
            get {
                return ResourceManager.GetString("e100_APPAYMENT", resourceCulture);
            }
        }
        internal static string e100_ASSETS {
            get {
                return ResourceManager.GetString("e100_ASSETS", resourceCulture);
            }
        }
        internal static string e100_CASH_AND_CARRY {
            get {
                return ResourceManager.GetString("e100_CASH_AND_CARRY", resourceCulture);
            }
        }
        internal static string e100_CATEGORY {
            get {
                return ResourceManager.GetString("e100_CATEGORY", resourceCulture);
            }
        }
        internal static string e100_CREATE {
            get {
                return ResourceManager.GetString("e100_CREATE", resourceCulture);
            }
        }
        internal static string e100_CUSTOMER {
            get {
                return ResourceManager.GetString("e100_CUSTOMER", resourceCulture);
            }
        }
        internal static string e100_CUSTOMER_TRANSACTION {
            get {
                return ResourceManager.GetString("e100_CUSTOMER_TRANSACTION", resourceCulture);
            }
        }
        internal static string e100_DESJARDINS {
            get {
                return ResourceManager.GetString("e100_DESJARDINS", resourceCulture);
            }
        }
        internal static string e100_DOTMATRIX_ORDER {
            get {
                return ResourceManager.GetString("e100_DOTMATRIX_ORDER", resourceCulture);
            }
        }
        internal static string e100_FINANCIAL {
            get {
                return ResourceManager.GetString("e100_FINANCIAL", resourceCulture);
            }
        }
        internal static string e100_INPROGRESS {
            get {
                return ResourceManager.GetString("e100_INPROGRESS", resourceCulture);
            }
        }
        internal static string e100_INVOICE {
            get {
                return ResourceManager.GetString("e100_INVOICE", resourceCulture);
            }
        }
        internal static string e100_INVOICE_PERCENT_DISCOUNT {
            get {
                return ResourceManager.GetString("e100_INVOICE_PERCENT_DISCOUNT", resourceCulture);
            }
        }
        internal static string e100_LEFT {
            get {
                return ResourceManager.GetString("e100_LEFT", resourceCulture);
            }
        }
        internal static string e100_LEGACY_INVOICE_SLIP {
            get {
                return ResourceManager.GetString("e100_LEGACY_INVOICE_SLIP", resourceCulture);
            }
        }
        internal static string e100_LOCKED {
            get {
                return ResourceManager.GetString("e100_LOCKED", resourceCulture);
            }
        }
        internal static string e100_NONE {
            get {
                return ResourceManager.GetString("e100_NONE", resourceCulture);
            }
        }
        internal static string e100_NOT_MAPPED {
            get {
                return ResourceManager.GetString("e100_NOT_MAPPED", resourceCulture);
            }
        }
        internal static string e100_NOT_PRINTED {
            get {
                return ResourceManager.GetString("e100_NOT_PRINTED", resourceCulture);
            }
        }
        internal static string e100_NOT_TRANSFORMED {
            get {
                return ResourceManager.GetString("e100_NOT_TRANSFORMED", resourceCulture);
            }
        }
        internal static string e100_OMNI {
            get {
                return ResourceManager.GetString("e100_OMNI", resourceCulture);
            }
        }
        internal static string e100_PERIOD {
            get {
                return ResourceManager.GetString("e100_PERIOD", resourceCulture);
            }
        }
        internal static string e100_QUANTITY_AVAILABLE_COLOR {
            get {
                return ResourceManager.GetString("e100_QUANTITY_AVAILABLE_COLOR", resourceCulture);
            }
        }
        internal static string e100_REGULAR {
            get {
                return ResourceManager.GetString("e100_REGULAR", resourceCulture);
            }
        }
        internal static string e100_RESERVED {
            get {
                return ResourceManager.GetString("e100_RESERVED", resourceCulture);
            }
        }
        internal static string e100_STOCKTAKINGSEQUENCEID {
            get {
                return ResourceManager.GetString("e100_STOCKTAKINGSEQUENCEID", resourceCulture);
            }
        }
        internal static string e110_CANCEL_TRANSACTION {
            get {
                return ResourceManager.GetString("e110_CANCEL_TRANSACTION", resourceCulture);
            }
        }
        internal static string e110_CUSTOMER_SETTLEMENT {
            get {
                return ResourceManager.GetString("e110_CUSTOMER_SETTLEMENT", resourceCulture);
            }
        }
        internal static string e110_DOTMATRIX_INVOICE {
            get {
                return ResourceManager.GetString("e110_DOTMATRIX_INVOICE", resourceCulture);
            }
        }
        internal static string e110_OTHERREVENUE {
            get {
                return ResourceManager.GetString("e110_OTHERREVENUE", resourceCulture);
            }
        }
        internal static string e110_PURCHASESEQUENCEID {
            get {
                return ResourceManager.GetString("e110_PURCHASESEQUENCEID", resourceCulture);
            }
        }
        internal static string e110_SPECIAL_PRICE_COLOR {
            get {
                return ResourceManager.GetString("e110_SPECIAL_PRICE_COLOR", resourceCulture);
            }
        }
        internal static string e120_CREATE_SPECIAL_PRODUCT {
            get {
                return ResourceManager.GetString("e120_CREATE_SPECIAL_PRODUCT", resourceCulture);
            }
        }
        internal static string e120_CUSTOMER {
            get {
                return ResourceManager.GetString("e120_CUSTOMER", resourceCulture);
            }
        }
        internal static string e120_DEPOSIT_PERCENTAGE {
            get {
                return ResourceManager.GetString("e120_DEPOSIT_PERCENTAGE", resourceCulture);
            }
        }
        internal static string e120_PICKING_SLIP {
            get {
                return ResourceManager.GetString("e120_PICKING_SLIP", resourceCulture);
            }
        }
        internal static string e120_PURCHASENUMBERID {
            get {
                return ResourceManager.GetString("e120_PURCHASENUMBERID", resourceCulture);
            }
        }
        internal static string e120_TAX {
            get {
                return ResourceManager.GetString("e120_TAX", resourceCulture);
            }
        }
        internal static string e130_CREATE_TRANSACTION {
            get {
                return ResourceManager.GetString("e130_CREATE_TRANSACTION", resourceCulture);
            }
        }
        internal static string e130_CUSTOMER_MANDATORY_SPECIAL_ORDER {
            get {
                return ResourceManager.GetString("e130_CUSTOMER_MANDATORY_SPECIAL_ORDER", resourceCulture);
            }
        }
        internal static string e130_ORDERNUMBERID {
            get {
                return ResourceManager.GetString("e130_ORDERNUMBERID", resourceCulture);
            }
        }
        internal static string e130_PACKING_SLIP {
            get {
                return ResourceManager.GetString("e130_PACKING_SLIP", resourceCulture);
            }
        }
        internal static string e130_SALES {
            get {
                return ResourceManager.GetString("e130_SALES", resourceCulture);
            }
        }
        internal static string e140_CREDIT_LINE {
            get {
                return ResourceManager.GetString("e140_CREDIT_LINE", resourceCulture);
            }
        }
        internal static string e140_CUSTOMER_MANDATORY_QUOTATION {
            get {
                return ResourceManager.GetString("e140_CUSTOMER_MANDATORY_QUOTATION", resourceCulture);
            }
        }
        internal static string e140_PURCHASE {
            get {
                return ResourceManager.GetString("e140_PURCHASE", resourceCulture);
            }
        }
        internal static string e140_QUOTATIONNUMBERID {
            get {
                return ResourceManager.GetString("e140_QUOTATIONNUMBERID", resourceCulture);
            }
        }
        internal static string e150_CASH_AND_DELIVER {
            get {
                return ResourceManager.GetString("e150_CASH_AND_DELIVER", resourceCulture);
            }
        }
        internal static string e150_CLASS_MAXIMUM_DEPTH {
            get {
                return ResourceManager.GetString("e150_CLASS_MAXIMUM_DEPTH", resourceCulture);
            }
        }
        internal static string e150_CUSTOMER_PARAMETER {
            get {
                return ResourceManager.GetString("e150_CUSTOMER_PARAMETER", resourceCulture);
            }
        }
        internal static string e150_OPENORDERNUMBERID {
            get {
                return ResourceManager.GetString("e150_OPENORDERNUMBERID", resourceCulture);
            }
        }
        internal static string e160_BO_AFFECT_QUANTITY {
            get {
                return ResourceManager.GetString("e160_BO_AFFECT_QUANTITY", resourceCulture);
            }
        }
        internal static string e160_DATE_CHANGE {
            get {
                return ResourceManager.GetString("e160_DATE_CHANGE", resourceCulture);
            }
        }
        internal static string e170_DELIVERY_CHARGE {
            get {
                return ResourceManager.GetString("e170_DELIVERY_CHARGE", resourceCulture);
            }
        }
        internal static string e170_INVENTORY {
            get {
                return ResourceManager.GetString("e170_INVENTORY", resourceCulture);
            }
        }
        internal static string e170_SPE_NUMBER_AUTO {
            get {
                return ResourceManager.GetString("e170_SPE_NUMBER_AUTO", resourceCulture);
            }
        }
        internal static string e180_CONSULT_BACKGROUND_COLOR {
            get {
                return ResourceManager.GetString("e180_CONSULT_BACKGROUND_COLOR", resourceCulture);
            }
        }
        internal static string e180_COSTOFGOODSSOLD {
            get {
                return ResourceManager.GetString("e180_COSTOFGOODSSOLD", resourceCulture);
            }
        }
        internal static string e180_DELIVERY {
            get {
                return ResourceManager.GetString("e180_DELIVERY", resourceCulture);
            }
        }
        internal static string e190_CONSULT_TEXT_COLOR {
            get {
                return ResourceManager.GetString("e190_CONSULT_TEXT_COLOR", resourceCulture);
            }
        }
        internal static string e190_DISCOUNT {
            get {
                return ResourceManager.GetString("e190_DISCOUNT", resourceCulture);
            }
        }
        internal static string e190_INVENTORYADJUSTMENT {
            get {
                return ResourceManager.GetString("e190_INVENTORYADJUSTMENT", resourceCulture);
            }
        }
        internal static string e200_CENTER {
            get {
                return ResourceManager.GetString("e200_CENTER", resourceCulture);
            }
        }
        internal static string e200_CHARGE_AND_CARRY {
            get {
                return ResourceManager.GetString("e200_CHARGE_AND_CARRY", resourceCulture);
            }
        }
        internal static string e200_DATE {
            get {
                return ResourceManager.GetString("e200_DATE", resourceCulture);
            }
        }
        internal static string e200_GROSS_MARGIN {
            get {
                return ResourceManager.GetString("e200_GROSS_MARGIN", resourceCulture);
            }
        }
        internal static string e200_HISTORY {
            get {
                return ResourceManager.GetString("e200_HISTORY", resourceCulture);
            }
        }
        internal static string e200_IN_PROGRESS {
            get {
                return ResourceManager.GetString("e200_IN_PROGRESS", resourceCulture);
            }
        }
    }
}
