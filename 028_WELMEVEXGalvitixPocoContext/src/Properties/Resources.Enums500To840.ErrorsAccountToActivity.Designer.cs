namespace WELMEVEX.Galvitix.PocoContext.Properties {
    using System;
    
    
    internal partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to RefPrintZeroQty.
        /// </summary>
        internal static string e500_PRINT_ZERO_QUANTITY_ITEMS {
            get {
                return ResourceManager.GetString("E500_PRINT_ZERO_QUANTITY_ITEMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefQuotationNo.
        /// </summary>
        internal static string e500_QUOTATION {
            get {
                return ResourceManager.GetString("E500_QUOTATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefPackageFormat.
        /// </summary>
        internal static string e510_PACKAGE_PRINT_FORMAT {
            get {
                return ResourceManager.GetString("E510_PACKAGE_PRINT_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefSpecialPriceDetail.
        /// </summary>
        internal static string e520_SHOW_SPECIAL_PRICE_DETAIL {
            get {
                return ResourceManager.GetString("E520_SHOW_SPECIAL_PRICE_DETAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefTenderChargeLegacyCode.
        /// </summary>
        internal static string e530_TENDER_CHARGE_LEGACY_CODE {
            get {
                return ResourceManager.GetString("E530_TENDER_CHARGE_LEGACY_CODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefPriceListDataSelection.
        /// </summary>
        internal static string e540_PRICE_LIST_DATE_SELECTION {
            get {
                return ResourceManager.GetString("E540_PRICE_LIST_DATE_SELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefInvoiceNoReturn.
        /// </summary>
        internal static string e550_INVOICE_MANDATORY_FOR_RETURN {
            get {
                return ResourceManager.GetString("E550_INVOICE_MANDATORY_FOR_RETURN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefReturnLocationA.
        /// </summary>
        internal static string e560_ASK_LOCATION_FOR_PRODUCT_RETURN {
            get {
                return ResourceManager.GetString("E560_ASK_LOCATION_FOR_PRODUCT_RETURN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefInvoiceLength.
        /// </summary>
        internal static string e570_LENGTH_INVOICE_NUMBER {
            get {
                return ResourceManager.GetString("E570_LENGTH_INVOICE_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefSaleOrderLength.
        /// </summary>
        internal static string e580_LENGTH_ORDER_NUMBER {
            get {
                return ResourceManager.GetString("E580_LENGTH_ORDER_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefInvoiceFillChar.
        /// </summary>
        internal static string e590_INVOICE_PADDING_CHAR {
            get {
                return ResourceManager.GetString("E590_INVOICE_PADDING_CHAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefDeliveryInCarFollow.
        /// </summary>
        internal static string e600_DELIVERY_SLIP {
            get {
                return ResourceManager.GetString("E600_DELIVERY_SLIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefLayawayNumber.
        /// </summary>
        internal static string e600_LAYAWAY {
            get {
                return ResourceManager.GetString("E600_LAYAWAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefSaleOrderFillChar.
        /// </summary>
        internal static string e600_ORDER_PADDING_CHAR {
            get {
                return ResourceManager.GetString("E600_ORDER_PADDING_CHAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefDeliveryMandatory.
        /// </summary>
        internal static string e610_MANDATORY_DELIVERY_CHARGE {
            get {
                return ResourceManager.GetString("E610_MANDATORY_DELIVERY_CHARGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefPrintOnCopya.
        /// </summary>
        internal static string e620_PRINT_LABEL_COPY1 {
            get {
                return ResourceManager.GetString("E620_PRINT_LABEL_COPY1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefPrintOnCopyb.
        /// </summary>
        internal static string e630_PRINT_LABEL_COPY2 {
            get {
                return ResourceManager.GetString("E630_PRINT_LABEL_COPY2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefPrintOnCopyc.
        /// </summary>
        internal static string e640_PRINT_LABEL_COPY3 {
            get {
                return ResourceManager.GetString("E640_PRINT_LABEL_COPY3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefPrintOnCopyd.
        /// </summary>
        internal static string e650_PRINT_LABEL_COPY4 {
            get {
                return ResourceManager.GetString("E650_PRINT_LABEL_COPY4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefPrintOnCopye.
        /// </summary>
        internal static string e660_PRINT_LABEL_COPY5 {
            get {
                return ResourceManager.GetString("E660_PRINT_LABEL_COPY5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefLookPriceL.
        /// </summary>
        internal static string e670_CONSIDER_MASTER_CUSTOMER_FOR_PRICE_LIST {
            get {
                return ResourceManager.GetString("E670_CONSIDER_MASTER_CUSTOMER_FOR_PRICE_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefGlobDiscInSOnlyE.
        /// </summary>
        internal static string e680_GLOBAL_DISCOUNT_EXCLUDE_SERVICE {
            get {
                return ResourceManager.GetString("E680_GLOBAL_DISCOUNT_EXCLUDE_SERVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefComputeDiscbu.
        /// </summary>
        internal static string e690_DISCOUNT_EVALUATION_METHOD {
            get {
                return ResourceManager.GetString("E690_DISCOUNT_EVALUATION_METHOD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefNumDecA.
        /// </summary>
        internal static string e700_NUMBER_OF_DECIMAL_FOR_PERCENTAGE {
            get {
                return ResourceManager.GetString("E700_NUMBER_OF_DECIMAL_FOR_PERCENTAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefNumDecP.
        /// </summary>
        internal static string e710_NUMBER_OF_DECIMAL_FOR_UNIT_PRICE {
            get {
                return ResourceManager.GetString("E710_NUMBER_OF_DECIMAL_FOR_UNIT_PRICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefNumDecQ.
        /// </summary>
        internal static string e720_NUMBER_OF_DECIMAL_FOR_QUANTITY {
            get {
                return ResourceManager.GetString("E720_NUMBER_OF_DECIMAL_FOR_QUANTITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefNumIntQ.
        /// </summary>
        internal static string e730_NUMBER_OF_INTEGER_FOR_QUANTITY {
            get {
                return ResourceManager.GetString("E730_NUMBER_OF_INTEGER_FOR_QUANTITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefNumIntT.
        /// </summary>
        internal static string e740_NUMBER_OF_INTEGER_FOR_TOTAL {
            get {
                return ResourceManager.GetString("E740_NUMBER_OF_INTEGER_FOR_TOTAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefNumIntP.
        /// </summary>
        internal static string e750_NUMBER_OF_INTEGER_FOR_UNIT_PRICE {
            get {
                return ResourceManager.GetString("E750_NUMBER_OF_INTEGER_FOR_UNIT_PRICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefNbrMonthLP.
        /// </summary>
        internal static string e760_NUMBER_OF_MONTH_TO_EVALUATE_LOWEST_PRICE {
            get {
                return ResourceManager.GetString("E760_NUMBER_OF_MONTH_TO_EVALUATE_LOWEST_PRICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefInvoicePrice.
        /// </summary>
        internal static string e770_TAKE_LOWEST_PRICED_WITHOUT_INVOICE {
            get {
                return ResourceManager.GetString("E770_TAKE_LOWEST_PRICED_WITHOUT_INVOICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefPricingMeth.
        /// </summary>
        internal static string e780_PRICE_SELECTION {
            get {
                return ResourceManager.GetString("E780_PRICE_SELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefDepositCode.
        /// </summary>
        internal static string e790_DEPOSIT_CODE {
            get {
                return ResourceManager.GetString("E790_DEPOSIT_CODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefTaxTransactionGroupIsCustomer.
        /// </summary>
        internal static string e800_TRANSACTION_TAX_GROUP_EVALUATION_IS_CUSTOMER {
            get {
                return ResourceManager.GetString("E800_TRANSACTION_TAX_GROUP_EVALUATION_IS_CUSTOMER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefLoyaltyPointsS.
        /// </summary>
        internal static string e810_LOYALTY_PROGRAM_ENABLED {
            get {
                return ResourceManager.GetString("E810_LOYALTY_PROGRAM_ENABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefLoyaltyProgramName.
        /// </summary>
        internal static string e820_LOYALTY_PROGRAM_TITLE {
            get {
                return ResourceManager.GetString("E820_LOYALTY_PROGRAM_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefDailyPrinting.
        /// </summary>
        internal static string e830_PRINTING_FUNCTION {
            get {
                return ResourceManager.GetString("E830_PRINTING_FUNCTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RefDeviceLen.
        /// </summary>
        internal static string e840_DEVICE_ID_LENGHT {
            get {
                return ResourceManager.GetString("E840_DEVICE_ID_LENGHT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} is not connected to any business.
        /// </summary>
        internal static string ErrNotConnected {
            get {
                return ResourceManager.GetString("ErrNotConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EntryStatus must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountActivityEntryStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorAccountActivityEntryStatusLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account category must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountCategoryLength_ {
            get {
                return ResourceManager.GetString("ErrorAccountCategoryLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account category cannot be empty.
        /// </summary>
        internal static string ErrorAccountCategoryNull {
            get {
                return ResourceManager.GetString("ErrorAccountCategoryNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ColumnTitle must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountColumnSetTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorAccountColumnSetTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account description must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorAccountDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account description cannot be empty.
        /// </summary>
        internal static string ErrorAccountDescriptionNull {
            get {
                return ResourceManager.GetString("ErrorAccountDescriptionNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AddressNumber must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountingAddressNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorAccountingAddressNumberLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BatchDescription must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountingBatchDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorAccountingBatchDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frequency must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountingBatchFrequencyLength_ {
            get {
                return ResourceManager.GetString("ErrorAccountingBatchFrequencyLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FrequencyTitle must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountingBatchFrequencyTitleLength_ {
            get {
                return ResourceManager.GetString("ErrorAccountingBatchFrequencyTitleLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BatchNumber must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountingBatchNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorAccountingBatchNumberLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Budget amount value is out of acceptable range.
        /// </summary>
        internal static string ErrorAccountingBudgetAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorAccountingBudgetAmountOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BudgetType must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountingBudgetScenarioBudgetTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorAccountingBudgetScenarioBudgetTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ScenarioDescription must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountingBudgetScenarioDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorAccountingBudgetScenarioDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ScenarioNumber must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountingBudgetScenarioNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorAccountingBudgetScenarioNumberLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column comparision must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountingColumnComparisionTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorAccountingColumnComparisionTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column description must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountingColumnDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorAccountingColumnDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountingColumnDisplayLength_ {
            get {
                return ResourceManager.GetString("ErrorAccountingColumnDisplayLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column type must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountingColumnTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorAccountingColumnTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ModeType must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountingSetupEntryModeTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorAccountingSetupEntryModeTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CheckPrintStatus must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountingTransactionCheckPrintTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorAccountingTransactionCheckPrintTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TransactionCheckRemarks must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountingTransactionCheckRemarksLength_ {
            get {
                return ResourceManager.GetString("ErrorAccountingTransactionCheckRemarksLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TransactionDescription must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountingTransactionDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorAccountingTransactionDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ledger must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountingTransactionLedgerLength_ {
            get {
                return ResourceManager.GetString("ErrorAccountingTransactionLedgerLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Module must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountingTransactionModuleLength_ {
            get {
                return ResourceManager.GetString("ErrorAccountingTransactionModuleLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction number is out of acceptable range.
        /// </summary>
        internal static string ErrorAccountingTransactionNumberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorAccountingTransactionNumberOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TransactionReference must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountingTransactionReferenceLength__ {
            get {
                return ResourceManager.GetString("ErrorAccountingTransactionReferenceLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountingTransactionTransactionStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorAccountingTransactionTransactionStatusLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountingTransactionTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorAccountingTransactionTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account number must contain a combination of long account number seperators and alphanumeric with no spaces.
        /// </summary>
        internal static string ErrorAccountNumberFormat {
            get {
                return ResourceManager.GetString("ErrorAccountNumberFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OFXNumber must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountOFXNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorAccountOFXNumberLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DelayInPaymentMessage must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountStatementFormatDelayInPaymentMessageLength_ {
            get {
                return ResourceManager.GetString("ErrorAccountStatementFormatDelayInPaymentMessageLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DelayInPaymentMessageTitle must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountStatementFormatDelayInPaymentTitleLength_ {
            get {
                return ResourceManager.GetString("ErrorAccountStatementFormatDelayInPaymentTitleLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountStatementFormatMessageLength_ {
            get {
                return ResourceManager.GetString("ErrorAccountStatementFormatMessageLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountStatementFormatTitleLength__ {
            get {
                return ResourceManager.GetString("ErrorAccountStatementFormatTitleLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account type must not have more than {0} characters.
        /// </summary>
        internal static string ErrorAccountTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorAccountTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Action must not have more than {0} characters.
        /// </summary>
        internal static string ErrorActionLogItemActionLength_ {
            get {
                return ResourceManager.GetString("ErrorActionLogItemActionLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SourceClassName must not have more than {0} characters.
        /// </summary>
        internal static string ErrorActionLogItemSourceClassNameLength_ {
            get {
                return ResourceManager.GetString("ErrorActionLogItemSourceClassNameLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SourceReference must not have more than {0} characters.
        /// </summary>
        internal static string ErrorActionLogItemSourceReferenceLength_ {
            get {
                return ResourceManager.GetString("ErrorActionLogItemSourceReferenceLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SourceType must not have more than {0} characters.
        /// </summary>
        internal static string ErrorActionLogItemSourceTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorActionLogItemSourceTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TargetClassName must not have more than {0} characters.
        /// </summary>
        internal static string ErrorActionLogItemTargetClassNameLength_ {
            get {
                return ResourceManager.GetString("ErrorActionLogItemTargetClassNameLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TargetDetail must not have more than {0} characters.
        /// </summary>
        internal static string ErrorActionLogItemTargetDetailLength_ {
            get {
                return ResourceManager.GetString("ErrorActionLogItemTargetDetailLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TargetReference must not have more than {0} characters.
        /// </summary>
        internal static string ErrorActionLogItemTargetReferenceLength_ {
            get {
                return ResourceManager.GetString("ErrorActionLogItemTargetReferenceLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TargetType must not have more than {0} characters.
        /// </summary>
        internal static string ErrorActionLogItemTargetTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorActionLogItemTargetTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UserName must not have more than {0} characters.
        /// </summary>
        internal static string ErrorActionLogItemUserNameLength_ {
            get {
                return ResourceManager.GetString("ErrorActionLogItemUserNameLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BudgetCategory must not have more than {0} characters.
        /// </summary>
        internal static string ErrorActivityBudgetAmountCategoryLength_ {
            get {
                return ResourceManager.GetString("ErrorActivityBudgetAmountCategoryLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Budget amount value is out of acceptable range.
        /// </summary>
        internal static string ErrorActivityBudgetAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorActivityBudgetAmountOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BudgetType must not have more than {0} characters.
        /// </summary>
        internal static string ErrorActivityBudgetScenarioActivityBudgetTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorActivityBudgetScenarioActivityBudgetTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ScenarioDescription must not have more than {0} characters.
        /// </summary>
        internal static string ErrorActivityBudgetScenarioDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorActivityBudgetScenarioDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ScenarioNumber must not have more than {0} characters.
        /// </summary>
        internal static string ErrorActivityBudgetScenarioNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorActivityBudgetScenarioNumberLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activity description must not have more than {0} characters.
        /// </summary>
        internal static string ErrorActivityDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorActivityDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description must not have more than {0} characters.
        /// </summary>
        internal static string ErrorActivitySegmentDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorActivitySegmentDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item description must not have more than {0} characters.
        /// </summary>
        internal static string ErrorActivitySegmentItemDescriptionLength {
            get {
                return ResourceManager.GetString("ErrorActivitySegmentItemDescriptionLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MaximumLength is out of acceptable range.
        /// </summary>
        internal static string ErrorActivitySegmentMaxLenOutOfRange {
            get {
                return ResourceManager.GetString("ErrorActivitySegmentMaxLenOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number must not have more than {0} characters.
        /// </summary>
        internal static string ErrorActivitySegmentNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorActivitySegmentNumberLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SegmentType must not have more than {0} characters.
        /// </summary>
        internal static string ErrorActivitySegmentTypeLength {
            get {
                return ResourceManager.GetString("ErrorActivitySegmentTypeLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TypeName must not have more than {0} characters.
        /// </summary>
        internal static string ErrorActivitySegmentTypeNameLength__ {
            get {
                return ResourceManager.GetString("ErrorActivitySegmentTypeNameLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EntryStatus must not have more than {0} characters.
        /// </summary>
        internal static string ErrorActivitySetupIncomeExpenseEntryStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorActivitySetupIncomeExpenseEntryStatusLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name must not have more than {0} characters.
        /// </summary>
        internal static string ErrorActivitySetupNameLength__ {
            get {
                return ResourceManager.GetString("ErrorActivitySetupNameLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Separator must not have more than {0} characters.
        /// </summary>
        internal static string ErrorActivitySetupSeparatorLength_ {
            get {
                return ResourceManager.GetString("ErrorActivitySetupSeparatorLength_", resourceCulture);
            }
        }
    }
}
