namespace WELMEVEX.Galvitix.PocoContext.Properties {
    internal partial class Resources {
        internal static string ErrorBridgeActivityDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorBridgeActivityDescriptionLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorBridgeActivityNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorBridgeActivityNumberLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorBridgeActivitySetNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorBridgeActivitySetNumberLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCarrierDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorCarrierDescriptionLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCarrierNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorCarrierNumberLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCashRegisterDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorCashRegisterDescriptionLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCashRegisterNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorCashRegisterNumberLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCashRegisterReportCurrencyInitialCashOutOfRange {
            get {
                return ResourceManager.GetString("ErrorCashRegisterReportCurrencyInitialCashOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCashRegisterReportDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorCashRegisterReportDescriptionLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCashRegisterReportGroupByLength_ {
            get {
                return ResourceManager.GetString("ErrorCashRegisterReportGroupByLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCashRegisterReportStartedByLength_ {
            get {
                return ResourceManager.GetString("ErrorCashRegisterReportStartedByLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCashTransactionDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorCashTransactionDescriptionLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCashTransactionLedgerLength_ {
            get {
                return ResourceManager.GetString("ErrorCashTransactionLedgerLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCashTransactionModuleLength_ {
            get {
                return ResourceManager.GetString("ErrorCashTransactionModuleLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCashTransactionReferenceLength__ {
            get {
                return ResourceManager.GetString("ErrorCashTransactionReferenceLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCategoryLevel1Length_ {
            get {
                return ResourceManager.GetString("ErrorCategoryLevel1Length_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCategoryLevel2Length_ {
            get {
                return ResourceManager.GetString("ErrorCategoryLevel2Length_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCategoryLevel3Length_ {
            get {
                return ResourceManager.GetString("ErrorCategoryLevel3Length_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCategoryMustExist {
            get {
                return ResourceManager.GetString("ErrorCategoryMustExist", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCategoryNotNull {
            get {
                return ResourceManager.GetString("ErrorCategoryNotNull", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorChequeFormatChequeHeightOutOfRange {
            get {
                return ResourceManager.GetString("ErrorChequeFormatChequeHeightOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorChequeFormatFirstSectionHeightOutOfRange {
            get {
                return ResourceManager.GetString("ErrorChequeFormatFirstSectionHeightOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorChequeFormatFirstSectionLength_ {
            get {
                return ResourceManager.GetString("ErrorChequeFormatFirstSectionLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorChequeFormatLedgerLength_ {
            get {
                return ResourceManager.GetString("ErrorChequeFormatLedgerLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorChequeFormatSecondSectionHeightOutOfRange {
            get {
                return ResourceManager.GetString("ErrorChequeFormatSecondSectionHeightOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorChequeFormatSecondSectionLength_ {
            get {
                return ResourceManager.GetString("ErrorChequeFormatSecondSectionLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorChequeFormatSecondStubHeightOutOfRange {
            get {
                return ResourceManager.GetString("ErrorChequeFormatSecondStubHeightOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorChequeFormatStubHeightOutOfRange {
            get {
                return ResourceManager.GetString("ErrorChequeFormatStubHeightOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorChequeFormatThirdSectionHeightOutOfRange {
            get {
                return ResourceManager.GetString("ErrorChequeFormatThirdSectionHeightOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorChequeFormatThirdSectionLength_ {
            get {
                return ResourceManager.GetString("ErrorChequeFormatThirdSectionLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorChequeLedgerLength_ {
            get {
                return ResourceManager.GetString("ErrorChequeLedgerLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorChequeNumberInvalid {
            get {
                return ResourceManager.GetString("ErrorChequeNumberInvalid", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorChequeNumberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorChequeNumberOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCompactFieldIdentifierCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorCompactFieldIdentifierCodeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCompactFieldIdentiifierCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorCompactFieldIdentiifierCodeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCompactInterfaceNbColumsOutOfRange {
            get {
                return ResourceManager.GetString("ErrorCompactInterfaceNbColumsOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCompactInterfaceNbRowsOutOfRange {
            get {
                return ResourceManager.GetString("ErrorCompactInterfaceNbRowsOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCompactInterfaceTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorCompactInterfaceTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCompanyContactInvalid {
            get {
                return ResourceManager.GetString("ErrorCompanyContactInvalid", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCompanyNameLength__ {
            get {
                return ResourceManager.GetString("ErrorCompanyNameLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCompanySequenceSequenceTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorCompanySequenceSequenceTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCompanySettingModuleLength_ {
            get {
                return ResourceManager.GetString("ErrorCompanySettingModuleLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCompanySettingNameLength__ {
            get {
                return ResourceManager.GetString("ErrorCompanySettingNameLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCompanySettingValueLength_ {
            get {
                return ResourceManager.GetString("ErrorCompanySettingValueLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorContactDefaultPhoneDetailLength_ {
            get {
                return ResourceManager.GetString("ErrorContactDefaultPhoneDetailLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorContactDefaultPhoneExtensionLength_ {
            get {
                return ResourceManager.GetString("ErrorContactDefaultPhoneExtensionLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorContactDefaultPhoneNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorContactDefaultPhoneNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorContactDefaultPhoneTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorContactDefaultPhoneTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorContactFirstNameCareOfLength_ {
            get {
                return ResourceManager.GetString("ErrorContactFirstNameCareOfLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorContactLanguageIdLength_ {
            get {
                return ResourceManager.GetString("ErrorContactLanguageIdLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorContactNameLength__ {
            get {
                return ResourceManager.GetString("ErrorContactNameLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorContactWebSiteLength_ {
            get {
                return ResourceManager.GetString("ErrorContactWebSiteLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorControlAccountLedgerLength_ {
            get {
                return ResourceManager.GetString("ErrorControlAccountLedgerLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorControlAccountTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorControlAccountTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCountryISOCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorCountryISOCodeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCountryNameLength__ {
            get {
                return ResourceManager.GetString("ErrorCountryNameLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCreditLineLimitOutOfRange {
            get {
                return ResourceManager.GetString("ErrorCreditLineLimitOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCreditLineStardDateMustBeLower {
            get {
                return ResourceManager.GetString("ErrorCreditLineStardDateMustBeLower", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCreditLineTemporaryLimitOutOfRange {
            get {
                return ResourceManager.GetString("ErrorCreditLineTemporaryLimitOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCreditLineTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorCreditLineTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCreditRulesLineAdjustmentAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorCreditRulesLineAdjustmentAmountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCreditRulesLineAdjustmentPercentageOutOfRange {
            get {
                return ResourceManager.GetString("ErrorCreditRulesLineAdjustmentPercentageOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCurrencyCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorCurrencyCodeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCurrencyNameLength__ {
            get {
                return ResourceManager.GetString("ErrorCurrencyNameLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCurrencyRateDelayOutOfRange {
            get {
                return ResourceManager.GetString("ErrorCurrencyRateDelayOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCurrencySymbolLength_ {
            get {
                return ResourceManager.GetString("ErrorCurrencySymbolLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerAccountStatementTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerAccountStatementTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerBadAccountStatementType {
            get {
                return ResourceManager.GetString("ErrorCustomerBadAccountStatementType", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerCreditNoticeOutOfRange {
            get {
                return ResourceManager.GetString("ErrorCustomerCreditNoticeOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerDiscountNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorCustomerDiscountNumberLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerDiscountTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerDiscountTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerGroupDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorCustomerGroupDescriptionLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerGroupNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorCustomerGroupNumberLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerInsufficientFundsCheckOutOfRange {
            get {
                return ResourceManager.GetString("ErrorCustomerInsufficientFundsCheckOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerInterestInvalid {
            get {
                return ResourceManager.GetString("ErrorCustomerInterestInvalid", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerInterestRateTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerInterestRateTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerLegacyCarrierAccountNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerLegacyCarrierAccountNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerLegacyCarrierNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerLegacyCarrierNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerLegacyExemptionFederalNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerLegacyExemptionFederalNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerLegacyExemptionProvincialNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerLegacyExemptionProvincialNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerLegacyPaymentTermLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerLegacyPaymentTermLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerLegacyTaxCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerLegacyTaxCodeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorCustomerNumberLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerPersonalizedFieldDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorCustomerPersonalizedFieldDescriptionLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerPriceLevelOutOfRange {
            get {
                return ResourceManager.GetString("ErrorCustomerPriceLevelOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerPriceSelectionLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerPriceSelectionLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerPricingCostLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerPricingCostLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerSortKey2Length_ {
            get {
                return ResourceManager.GetString("ErrorCustomerSortKey2Length_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerSortKeyLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerSortKeyLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerStatuDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorCustomerStatuDescriptionLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerStatuNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorCustomerStatuNumberLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerStatusDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorCustomerStatusDescriptionLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerStatusNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorCustomerStatusNumberLength_%", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorCustomerTypeIdLength_ {
            get {
                return ResourceManager.GetString("ErrorCustomerTypeIdLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorDailyReportARBalanceOutOfRange {
            get {
                return ResourceManager.GetString("ErrorDailyReportARBalanceOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorDailyReportClosedByLength_ {
            get {
                return ResourceManager.GetString("ErrorDailyReportClosedByLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorDailyReportDepositsBalanceOutOfRange {
            get {
                return ResourceManager.GetString("ErrorDailyReportDepositsBalanceOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorDailyReportLastStepCompletedLength_ {
            get {
                return ResourceManager.GetString("ErrorDailyReportLastStepCompletedLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorDailyReportReceiptsBalanceOutOfRange {
            get {
                return ResourceManager.GetString("ErrorDailyReportReceiptsBalanceOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorDailyReportStartedByLength_ {
            get {
                return ResourceManager.GetString("ErrorDailyReportStartedByLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        internal static string ErrorDailyReportTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorDailyReportTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
    }
}
