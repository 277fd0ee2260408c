namespace WELMEVEX.Galvitix.PocoContext.Properties {
    internal partial class Resources {
        internal static string ErrorBridgeActivityDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorBridgeActivityDescriptionLength_%", resourceCulture);
            }
        }
        internal static string ErrorBridgeActivityNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorBridgeActivityNumberLength_%", resourceCulture);
            }
        }
        internal static string ErrorBridgeActivitySetNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorBridgeActivitySetNumberLength_%", resourceCulture);
            }
        }
        internal static string ErrorCarrierDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorCarrierDescriptionLength_%", resourceCulture);
            }
        }
        internal static string ErrorCarrierNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorCarrierNumberLength_%", resourceCulture);
            }
        }
        internal static string ErrorCashRegisterDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorCashRegisterDescriptionLength_%", resourceCulture);
            }
        }
        internal static string ErrorCashRegisterNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorCashRegisterNumberLength_%", resourceCulture);
            }
        }
        internal static string ErrorCashRegisterReportCurrencyInitialCashOutOfRange {
            get {
                return ResourceManager.GetString("ErrorCashRegisterReportCurrencyInitialCashOutOfRange", resourceCulture);
            }
        }
        internal static string ErrorCashRegisterReportDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorCashRegisterReportDescriptionLength_%", resourceCulture);
            }
        }
        internal static string ErrorCashRegisterReportGroupByLength_ {
            get {
                return ResourceManager.GetString("ErrorCashRegisterReportGroupByLength_", resourceCulture);
            }
        }
        internal static string ErrorCashRegisterReportStartedByLength_ {
            get {
                return ResourceManager.GetString("ErrorCashRegisterReportStartedByLength_", resourceCulture);
            }
        }
        internal static string ErrorCashTransactionDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorCashTransactionDescriptionLength_%", resourceCulture);
            }
        }
        internal static string ErrorCashTransactionLedgerLength_ {
            get {
                return ResourceManager.GetString("ErrorCashTransactionLedgerLength_", resourceCulture);
            }
        }
        internal static string ErrorCashTransactionModuleLength_ {
            get {
                return ResourceManager.GetString("ErrorCashTransactionModuleLength_", resourceCulture);
            }
        }
        internal static string ErrorCashTransactionReferenceLength__ {
            get {
                return ResourceManager.GetString("ErrorCashTransactionReferenceLength_%", resourceCulture);
            }
        }
        internal static string ErrorCategoryLevel1Length_ {
            get {
                return ResourceManager.GetString("ErrorCategoryLevel1Length_", resourceCulture);
            }
        }
        internal static string ErrorCategoryLevel2Length_ {
            get {
                return ResourceManager.GetString("ErrorCategoryLevel2Length_", resourceCulture);
            }
        }
        internal static string ErrorCategoryLevel3Length_ {
            get {
                return ResourceManager.GetString("ErrorCategoryLevel3Length_", resourceCulture);
            }
        }
        internal static string ErrorCategoryMustExist {
            get {
                return ResourceManager.GetString("ErrorCategoryMustExist", resourceCulture);
            }
        }
        internal static string ErrorCategoryNotNull {
            get {
                return ResourceManager.GetString("ErrorCategoryNotNull", resourceCulture);
            }
        }
        internal static string ErrorChequeFormatChequeHeightOutOfRange {
            get {
                return ResourceManager.GetString("ErrorChequeFormatChequeHeightOutOfRange", resourceCulture);
            }
        }
        internal static string ErrorChequeFormatFirstSectionHeightOutOfRange {
            get {
                return ResourceManager.GetString("ErrorChequeFormatFirstSectionHeightOutOfRange", resourceCulture);
            }
        }
        internal static string ErrorChequeFormatFirstSectionLength_ {
            get {
                return ResourceManager.GetString("ErrorChequeFormatFirstSectionLength_", resourceCulture);
            }
        }
        internal static string ErrorChequeFormatLedgerLength_ {
            get {
                return ResourceManager.GetString("ErrorChequeFormatLedgerLength_", resourceCulture);
            }
        }
        internal static string ErrorChequeFormatSecondSectionHeightOutOfRange {
            get {
                return ResourceManager.GetString("ErrorChequeFormatSecondSectionHeightOutOfRange", resourceCulture);
            }
        }
        internal static string ErrorChequeFormatSecondSectionLength_ {
            get {
                return ResourceManager.GetString("ErrorChequeFormatSecondSectionLength_", resourceCulture);
            }
        }
        internal static string ErrorChequeFormatSecondStubHeightOutOfRange {
            get {
                return ResourceManager.GetString("ErrorChequeFormatSecondStubHeightOutOfRange", resourceCulture);
            }
        }
        internal static string ErrorChequeFormatStubHeightOutOfRange {
            get {
                return ResourceManager.GetString("ErrorChequeFormatStubHeightOutOfRange", resourceCulture);
            }
        }
        internal static string ErrorChequeFormatThirdSectionHeightOutOfRange {
            get {
                return ResourceManager.GetString("ErrorChequeFormatThirdSectionHeightOutOfRange", resourceCulture);
            }
        }
        internal static string ErrorChequeFormatThirdSectionLength_ {
            get {
                return ResourceManager.GetString("ErrorChequeFormatThirdSectionLength_", resourceCulture);
            }
        }
        internal static string ErrorChequeLedgerLength_ {
            get {
                return ResourceManager.GetString("ErrorChequeLedgerLength_", resourceCulture);
            }
        }
        internal static string ErrorChequeNumberInvalid {
            get {
                return ResourceManager.GetString("ErrorChequeNumberInvalid", resourceCulture);
            }
        }
        internal static string ErrorChequeNumberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorChequeNumberOutOfRange", resourceCulture);
            }
        }
        internal static string ErrorCompactFieldIdentifierCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorCompactFieldIdentifierCodeLength_", resourceCulture);
            }
        }
        internal static string ErrorCompactFieldIdentiifierCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorCompactFieldIdentiifierCodeLength_", resourceCulture);
            }
        }
        internal static string ErrorCompactInterfaceNbColumsOutOfRange {
            get {
                return ResourceManager.GetString("ErrorCompactInterfaceNbColumsOutOfRange", resourceCulture);
            }
        }
        internal static string ErrorCompactInterfaceNbRowsOutOfRange {
            get {
                return ResourceManager.GetString("ErrorCompactInterfaceNbRowsOutOfRange", resourceCulture);
            }
        }
        internal static string ErrorCompactInterfaceTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorCompactInterfaceTypeLength_", resourceCulture);
            }
        }
        internal static string ErrorCompanyContactInvalid {
            get {
                return ResourceManager.GetString("ErrorCompanyContactInvalid", resourceCulture);
            }
        }
        internal static string ErrorCompanyNameLength__ {
            get {
                return ResourceManager.GetString("ErrorCompanyNameLength_%", resourceCulture);
            }
        }
        internal static string ErrorCompanySequenceSequenceTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorCompanySequenceSequenceTypeLength_", resourceCulture);
            }
        }
        internal static string ErrorCompanySettingModuleLength_ {
            get {
                return ResourceManager.GetString("ErrorCompanySettingModuleLength_", resourceCulture);
            }
        }
        internal static string ErrorCompanySettingNameLength__ {
            get {
                return ResourceManager.GetString("ErrorCompanySettingNameLength_%", resourceCulture);
            }
        }
        internal static string ErrorCompanySettingValueLength_ {
            get {
                return ResourceManager.GetString("ErrorCompanySettingValueLength_", resourceCulture);
            }
        }
        internal static string ErrorContactDefaultPhoneDetailLength_ {
            get {
                return ResourceManager.GetString("ErrorContactDefaultPhoneDetailLength_", resourceCulture);
            }
        }
        internal static string ErrorContactDefaultPhoneExtensionLength_ {
            get {
                return ResourceManager.GetString("ErrorContactDefaultPhoneExtensionLength_", resourceCulture);
            }
        }
        internal static string ErrorContactDefaultPhoneNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorContactDefaultPhoneNumberLength_", resourceCulture);
            }
        }
        internal static string ErrorContactDefaultPhoneTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorContactDefaultPhoneTypeLength_", resourceCulture);
            }
        }
        internal static string ErrorContactFirstNameCareOfLength_ {
            get {
                return ResourceManager.GetString("ErrorContactFirstNameCareOfLength_", resourceCulture);
            }
        }
        internal static string ErrorContactLanguageIdLength_ {
            get {
                return ResourceManager.GetString("ErrorContactLanguageIdLength_", resourceCulture);
            }
        }
        internal static string ErrorContactNameLength__ {
            get {
                return ResourceManager.GetString("ErrorContactNameLength_%", resourceCulture);
            }
        }
        internal static string ErrorContactWebSiteLength_ {
            get {
                return ResourceManager.GetString("ErrorContactWebSiteLength_", resourceCulture);
            }
        }
        internal static string ErrorControlAccountLedgerLength_ {
            get {
                return ResourceManager.GetString("ErrorControlAccountLedgerLength_", resourceCulture);
            }
        }
        internal static string ErrorControlAccountTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorControlAccountTypeLength_", resourceCulture);
            }
        }
        internal static string ErrorCountryISOCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorCountryISOCodeLength_", resourceCulture);
            }
        }
        internal static string ErrorCountryNameLength__ {
            get {
                return ResourceManager.GetString("ErrorCountryNameLength_%", resourceCulture);
            }
        }
        internal static string ErrorCreditLineLimitOutOfRange {
            get {
                return ResourceManager.GetString("ErrorCreditLineLimitOutOfRange", resourceCulture);
            }
        }
        internal static string ErrorCreditLineStardDateMustBeLower {
            get {
                return ResourceManager.GetString("ErrorCreditLineStardDateMustBeLower", resourceCulture);
            }
        }
        internal static string ErrorCreditLineTemporaryLimitOutOfRange {
            get {
                return ResourceManager.GetString("ErrorCreditLineTemporaryLimitOutOfRange", resourceCulture);
            }
        }
        internal static string ErrorCreditLineTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorCreditLineTypeLength_", resourceCulture);
            }
        }
        internal static string ErrorCreditRulesLineAdjustmentAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorCreditRulesLineAdjustmentAmountOutOfRange", resourceCulture);
            }
        }
        internal static string ErrorCreditRulesLineAdjustmentPercentageOutOfRange {
            get {
                return ResourceManager.GetString("ErrorCreditRulesLineAdjustmentPercentageOutOfRange", resourceCulture);
            }
        }
        internal static string ErrorCurrencyCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorCurrencyCodeLength_", resourceCulture);
            }
        }
        internal static string ErrorCurrencyNameLength__ {
            get {
                return ResourceManager.GetString("ErrorCurrencyNameLength_%", resourceCulture);
            }
        }
        internal static string ErrorCurrencyRateDelayOutOfRange {
            get {
                return ResourceManager.GetString("ErrorCurrencyRateDelayOutOfRange", resourceCulture);
            }
        }
        internal static string ErrorCurrencySymbolLength_ {
            get {
                return ResourceManager.GetString("ErrorCurrencySymbolLength_", resourceCulture);
            }
        }
        internal static string ErrorCustomerAccountStatementTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerAccountStatementTypeLength_", resourceCulture);
            }
        }
        internal static string ErrorCustomerBadAccountStatementType {
            get {
                return ResourceManager.GetString("ErrorCustomerBadAccountStatementType", resourceCulture);
            }
        }
        internal static string ErrorCustomerCreditNoticeOutOfRange {
            get {
                return ResourceManager.GetString("ErrorCustomerCreditNoticeOutOfRange", resourceCulture);
            }
        }
        internal static string ErrorCustomerDiscountNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorCustomerDiscountNumberLength_%", resourceCulture);
            }
        }
        internal static string ErrorCustomerDiscountTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerDiscountTypeLength_", resourceCulture);
            }
        }
        internal static string ErrorCustomerGroupDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorCustomerGroupDescriptionLength_%", resourceCulture);
            }
        }
        internal static string ErrorCustomerGroupNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorCustomerGroupNumberLength_%", resourceCulture);
            }
        }
        internal static string ErrorCustomerInsufficientFundsCheckOutOfRange {
            get {
                return ResourceManager.GetString("ErrorCustomerInsufficientFundsCheckOutOfRange", resourceCulture);
            }
        }
        internal static string ErrorCustomerInterestInvalid {
            get {
                return ResourceManager.GetString("ErrorCustomerInterestInvalid", resourceCulture);
            }
        }
        internal static string ErrorCustomerInterestRateTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerInterestRateTypeLength_", resourceCulture);
            }
        }
        internal static string ErrorCustomerLegacyCarrierAccountNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerLegacyCarrierAccountNumberLength_", resourceCulture);
            }
        }
        internal static string ErrorCustomerLegacyCarrierNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerLegacyCarrierNumberLength_", resourceCulture);
            }
        }
        internal static string ErrorCustomerLegacyExemptionFederalNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerLegacyExemptionFederalNumberLength_", resourceCulture);
            }
        }
        internal static string ErrorCustomerLegacyExemptionProvincialNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerLegacyExemptionProvincialNumberLength_", resourceCulture);
            }
        }
        internal static string ErrorCustomerLegacyPaymentTermLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerLegacyPaymentTermLength_", resourceCulture);
            }
        }
        internal static string ErrorCustomerLegacyTaxCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerLegacyTaxCodeLength_", resourceCulture);
            }
        }
        internal static string ErrorCustomerNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorCustomerNumberLength_%", resourceCulture);
            }
        }
        internal static string ErrorCustomerPersonalizedFieldDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorCustomerPersonalizedFieldDescriptionLength_%", resourceCulture);
            }
        }
        internal static string ErrorCustomerPriceLevelOutOfRange {
            get {
                return ResourceManager.GetString("ErrorCustomerPriceLevelOutOfRange", resourceCulture);
            }
        }
        internal static string ErrorCustomerPriceSelectionLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerPriceSelectionLength_", resourceCulture);
            }
        }
        internal static string ErrorCustomerPricingCostLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerPricingCostLength_", resourceCulture);
            }
        }
        internal static string ErrorCustomerSortKey2Length_ {
            get {
                return ResourceManager.GetString("ErrorCustomerSortKey2Length_", resourceCulture);
            }
        }
        internal static string ErrorCustomerSortKeyLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerSortKeyLength_", resourceCulture);
            }
        }
        internal static string ErrorCustomerStatuDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorCustomerStatuDescriptionLength_%", resourceCulture);
            }
        }
        internal static string ErrorCustomerStatuNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorCustomerStatuNumberLength_%", resourceCulture);
            }
        }
        internal static string ErrorCustomerStatusDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorCustomerStatusDescriptionLength_%", resourceCulture);
            }
        }
        internal static string ErrorCustomerStatusNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorCustomerStatusNumberLength_%", resourceCulture);
            }
        }
        internal static string ErrorCustomerTypeIdLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerTypeIdLength_", resourceCulture);
            }
        }
        internal static string ErrorDailyReportARBalanceOutOfRange {
            get {
                return ResourceManager.GetString("ErrorDailyReportARBalanceOutOfRange", resourceCulture);
            }
        }
        internal static string ErrorDailyReportClosedByLength_ {
            get {
                return ResourceManager.GetString("ErrorDailyReportClosedByLength_", resourceCulture);
            }
        }
        internal static string ErrorDailyReportDepositsBalanceOutOfRange {
            get {
                return ResourceManager.GetString("ErrorDailyReportDepositsBalanceOutOfRange", resourceCulture);
            }
        }
        internal static string ErrorDailyReportLastStepCompletedLength_ {
            get {
                return ResourceManager.GetString("ErrorDailyReportLastStepCompletedLength_", resourceCulture);
            }
        }
        internal static string ErrorDailyReportReceiptsBalanceOutOfRange {
            get {
                return ResourceManager.GetString("ErrorDailyReportReceiptsBalanceOutOfRange", resourceCulture);
            }
        }
        internal static string ErrorDailyReportStartedByLength_ {
            get {
                return ResourceManager.GetString("ErrorDailyReportStartedByLength_", resourceCulture);
            }
        }
        internal static string ErrorDailyReportTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorDailyReportTypeLength_", resourceCulture);
            }
        }
    }
}
