namespace WELMEVEX.Galvitix.PocoContext.Properties {
    internal partial class Resources {
        internal static string e060_PAYMENT_TERM {
            get {
                return ResourceManager.GetString("e060_PAYMENT_TERM", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e060_RECEIVABLEREFUND {
            get {
                return ResourceManager.GetString("e060_RECEIVABLEREFUND", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e060_SHIPPING {
            get {
                return ResourceManager.GetString("e060_SHIPPING", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e060_SUPPLIER {
            get {
                return ResourceManager.GetString("e060_SUPPLIER", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e060_TRANSFER {
            get {
                return ResourceManager.GetString("e060_TRANSFER", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e060_WHOLESALER {
            get {
                return ResourceManager.GetString("e060_WHOLESALER", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e070_AFFILIATED {
            get {
                return ResourceManager.GetString("e070_AFFILIATED", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e070_BRIDGE {
            get {
                return ResourceManager.GetString("e070_BRIDGE", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e070_GROSS_MARGIN {
            get {
                return ResourceManager.GetString("e070_GROSS_MARGIN", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e070_INSUFFICIENTFUNDS {
            get {
                return ResourceManager.GetString("e070_INSUFFICIENTFUNDS", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e070_LAYAWAY {
            get {
                return ResourceManager.GetString("e070_LAYAWAY", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e070_LEGACY_INVOICE {
            get {
                return ResourceManager.GetString("e070_LEGACY_INVOICE", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e070_NOT_EQUAL {
            get {
                return ResourceManager.GetString("e070_NOT_EQUAL", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e070_PRICE_CHANGE_COLOR {
            get {
                return ResourceManager.GetString("e070_PRICE_CHANGE_COLOR", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e070_PRODUCTMOVEMENTID {
            get {
                return ResourceManager.GetString("e070_PRODUCTMOVEMENTID", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e070_SUPPLIER {
            get {
                return ResourceManager.GetString("e070_SUPPLIER", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e070_USER {
            get {
                return ResourceManager.GetString("e070_USER", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e080_CASH_CUSTOMER {
            get {
                return ResourceManager.GetString("e080_CASH_CUSTOMER", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e080_GAP {
            get {
                return ResourceManager.GetString("e080_GAP", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e080_LEGACY_PURCHASE_ORDER {
            get {
                return ResourceManager.GetString("e080_LEGACY_PURCHASE_ORDER", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e080_NOT_INCLUDE {
            get {
                return ResourceManager.GetString("e080_NOT_INCLUDE", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e080_PRICE_BELOW_COST_COLOR {
            get {
                return ResourceManager.GetString("e080_PRICE_BELOW_COST_COLOR", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e080_SALE {
            get {
                return ResourceManager.GetString("e080_SALE", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e080_SALESEQUENCEID {
            get {
                return ResourceManager.GetString("e080_SALESEQUENCEID", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e080_SUPPLIER_TRANSACTION {
            get {
                return ResourceManager.GetString("e080_SUPPLIER_TRANSACTION", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e090_ARPAYMENT {
            get {
                return ResourceManager.GetString("e090_ARPAYMENT", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e090_INVENTORYCLOSINGSEQUENCEID {
            get {
                return ResourceManager.GetString("e090_INVENTORYCLOSINGSEQUENCEID", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e090_LEGACY_ORDER_SLIP {
            get {
                return ResourceManager.GetString("e090_LEGACY_ORDER_SLIP", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e090_QUANTITY_AVAILABLE_WARNING {
            get {
                return ResourceManager.GetString("e090_QUANTITY_AVAILABLE_WARNING", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e090_SC {
            get {
                return ResourceManager.GetString("e090_SC", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e090_START_WITH {
            get {
                return ResourceManager.GetString("e090_START_WITH", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e090_SUPPLIER_PAYMENT {
            get {
                return ResourceManager.GetString("e090_SUPPLIER_PAYMENT", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_ACTIVATE_CATALOG_PRODUCT {
            get {
                return ResourceManager.GetString("e100_ACTIVATE_CATALOG_PRODUCT", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_ADD {
            get {
                return ResourceManager.GetString("e100_ADD", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_ALLINVOICED {
            get {
                return ResourceManager.GetString("e100_ALLINVOICED", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_ALLRECEIVED {
            get {
                return ResourceManager.GetString("e100_ALLRECEIVED", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_AMOUNT {
            get {
                return ResourceManager.GetString("e100_AMOUNT", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_APPAYMENT {
            get {
                return ResourceManager.GetString("e100_APPAYMENT", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_ASSETS {
            get {
                return ResourceManager.GetString("e100_ASSETS", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_CASH_AND_CARRY {
            get {
                return ResourceManager.GetString("e100_CASH_AND_CARRY", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_CATEGORY {
            get {
                return ResourceManager.GetString("e100_CATEGORY", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_CREATE {
            get {
                return ResourceManager.GetString("e100_CREATE", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_CUSTOMER {
            get {
                return ResourceManager.GetString("e100_CUSTOMER", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_CUSTOMER_TRANSACTION {
            get {
                return ResourceManager.GetString("e100_CUSTOMER_TRANSACTION", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_DESJARDINS {
            get {
                return ResourceManager.GetString("e100_DESJARDINS", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_DOTMATRIX_ORDER {
            get {
                return ResourceManager.GetString("e100_DOTMATRIX_ORDER", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_FINANCIAL {
            get {
                return ResourceManager.GetString("e100_FINANCIAL", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_INPROGRESS {
            get {
                return ResourceManager.GetString("e100_INPROGRESS", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_INVOICE {
            get {
                return ResourceManager.GetString("e100_INVOICE", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_INVOICE_PERCENT_DISCOUNT {
            get {
                return ResourceManager.GetString("e100_INVOICE_PERCENT_DISCOUNT", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_LEFT {
            get {
                return ResourceManager.GetString("e100_LEFT", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_LEGACY_INVOICE_SLIP {
            get {
                return ResourceManager.GetString("e100_LEGACY_INVOICE_SLIP", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_LOCKED {
            get {
                return ResourceManager.GetString("e100_LOCKED", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_NONE {
            get {
                return ResourceManager.GetString("e100_NONE", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_NOT_MAPPED {
            get {
                return ResourceManager.GetString("e100_NOT_MAPPED", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_NOT_PRINTED {
            get {
                return ResourceManager.GetString("e100_NOT_PRINTED", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_NOT_TRANSFORMED {
            get {
                return ResourceManager.GetString("e100_NOT_TRANSFORMED", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_OMNI {
            get {
                return ResourceManager.GetString("e100_OMNI", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_PERIOD {
            get {
                return ResourceManager.GetString("e100_PERIOD", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_QUANTITY_AVAILABLE_COLOR {
            get {
                return ResourceManager.GetString("e100_QUANTITY_AVAILABLE_COLOR", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_REGULAR {
            get {
                return ResourceManager.GetString("e100_REGULAR", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_RESERVED {
            get {
                return ResourceManager.GetString("e100_RESERVED", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e100_STOCKTAKINGSEQUENCEID {
            get {
                return ResourceManager.GetString("e100_STOCKTAKINGSEQUENCEID", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e110_CANCEL_TRANSACTION {
            get {
                return ResourceManager.GetString("e110_CANCEL_TRANSACTION", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e110_CUSTOMER_SETTLEMENT {
            get {
                return ResourceManager.GetString("e110_CUSTOMER_SETTLEMENT", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e110_DOTMATRIX_INVOICE {
            get {
                return ResourceManager.GetString("e110_DOTMATRIX_INVOICE", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e110_OTHERREVENUE {
            get {
                return ResourceManager.GetString("e110_OTHERREVENUE", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e110_PURCHASESEQUENCEID {
            get {
                return ResourceManager.GetString("e110_PURCHASESEQUENCEID", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e110_SPECIAL_PRICE_COLOR {
            get {
                return ResourceManager.GetString("e110_SPECIAL_PRICE_COLOR", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e120_CREATE_SPECIAL_PRODUCT {
            get {
                return ResourceManager.GetString("e120_CREATE_SPECIAL_PRODUCT", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e120_CUSTOMER {
            get {
                return ResourceManager.GetString("e120_CUSTOMER", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e120_DEPOSIT_PERCENTAGE {
            get {
                return ResourceManager.GetString("e120_DEPOSIT_PERCENTAGE", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e120_PICKING_SLIP {
            get {
                return ResourceManager.GetString("e120_PICKING_SLIP", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e120_PURCHASENUMBERID {
            get {
                return ResourceManager.GetString("e120_PURCHASENUMBERID", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e120_TAX {
            get {
                return ResourceManager.GetString("e120_TAX", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e130_CREATE_TRANSACTION {
            get {
                return ResourceManager.GetString("e130_CREATE_TRANSACTION", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e130_CUSTOMER_MANDATORY_SPECIAL_ORDER {
            get {
                return ResourceManager.GetString("e130_CUSTOMER_MANDATORY_SPECIAL_ORDER", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e130_ORDERNUMBERID {
            get {
                return ResourceManager.GetString("e130_ORDERNUMBERID", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e130_PACKING_SLIP {
            get {
                return ResourceManager.GetString("e130_PACKING_SLIP", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e130_SALES {
            get {
                return ResourceManager.GetString("e130_SALES", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e140_CREDIT_LINE {
            get {
                return ResourceManager.GetString("e140_CREDIT_LINE", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e140_CUSTOMER_MANDATORY_QUOTATION {
            get {
                return ResourceManager.GetString("e140_CUSTOMER_MANDATORY_QUOTATION", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e140_PURCHASE {
            get {
                return ResourceManager.GetString("e140_PURCHASE", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e140_QUOTATIONNUMBERID {
            get {
                return ResourceManager.GetString("e140_QUOTATIONNUMBERID", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e150_CASH_AND_DELIVER {
            get {
                return ResourceManager.GetString("e150_CASH_AND_DELIVER", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e150_CLASS_MAXIMUM_DEPTH {
            get {
                return ResourceManager.GetString("e150_CLASS_MAXIMUM_DEPTH", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e150_CUSTOMER_PARAMETER {
            get {
                return ResourceManager.GetString("e150_CUSTOMER_PARAMETER", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e150_OPENORDERNUMBERID {
            get {
                return ResourceManager.GetString("e150_OPENORDERNUMBERID", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e160_BO_AFFECT_QUANTITY {
            get {
                return ResourceManager.GetString("e160_BO_AFFECT_QUANTITY", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e160_DATE_CHANGE {
            get {
                return ResourceManager.GetString("e160_DATE_CHANGE", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e170_DELIVERY_CHARGE {
            get {
                return ResourceManager.GetString("e170_DELIVERY_CHARGE", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e170_INVENTORY {
            get {
                return ResourceManager.GetString("e170_INVENTORY", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e170_SPE_NUMBER_AUTO {
            get {
                return ResourceManager.GetString("e170_SPE_NUMBER_AUTO", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e180_CONSULT_BACKGROUND_COLOR {
            get {
                return ResourceManager.GetString("e180_CONSULT_BACKGROUND_COLOR", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e180_COSTOFGOODSSOLD {
            get {
                return ResourceManager.GetString("e180_COSTOFGOODSSOLD", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e180_DELIVERY {
            get {
                return ResourceManager.GetString("e180_DELIVERY", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e190_CONSULT_TEXT_COLOR {
            get {
                return ResourceManager.GetString("e190_CONSULT_TEXT_COLOR", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e190_DISCOUNT {
            get {
                return ResourceManager.GetString("e190_DISCOUNT", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e190_INVENTORYADJUSTMENT {
            get {
                return ResourceManager.GetString("e190_INVENTORYADJUSTMENT", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e200_CENTER {
            get {
                return ResourceManager.GetString("e200_CENTER", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e200_CHARGE_AND_CARRY {
            get {
                return ResourceManager.GetString("e200_CHARGE_AND_CARRY", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e200_DATE {
            get {
                return ResourceManager.GetString("e200_DATE", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e200_GROSS_MARGIN {
            get {
                return ResourceManager.GetString("e200_GROSS_MARGIN", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e200_HISTORY {
            get {
                return ResourceManager.GetString("e200_HISTORY", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string e200_IN_PROGRESS {
            get {
                return ResourceManager.GetString("e200_IN_PROGRESS", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
    }
}
