namespace WELMEVEX.Galvitix.PocoContext.Properties {
    internal partial class Resources {
        
        internal static string ErrorExchangeRateOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExchangeRateOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorExchangeRateRateOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExchangeRateRateOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorExerciseActivityBalanceTransferStatusLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExerciseActivityBalanceTransferStatusLength_", resourceCulture);
            }
        }
        
        internal static string ErrorExerciseNameLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExerciseNameLength__", resourceCulture);
            }
        }
        
        internal static string ErrorExerciseNumberOfPeriodOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExerciseNumberOfPeriodOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorExercisNextOpeningEntryNumberOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExercisNextOpeningEntryNumberOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorExpertSessionDescriptionLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExpertSessionDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorExpressionDescriptionLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExpressionDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorExpressionNotAllowed {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExpressionNotAllowed", resourceCulture);
            }
        }
        
        internal static string ErrorExpressionTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExpressionTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorExternalReceiptAmountOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExternalReceiptAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorExternalReceiptDescriptionLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExternalReceiptDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorFeeAmountOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFeeAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorFeeDescriptionLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFeeDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorFeeIsActiveLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFeeIsActiveLength_", resourceCulture);
            }
        }
        
        internal static string ErrorFeeLegacyTaxCodeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFeeLegacyTaxCodeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorFeeNumberLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFeeNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorFeeTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFeeTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorFIFOCostOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFIFOCostOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorFIFOQuantityOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFIFOQuantityOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorFileArchiveCategoryNameLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFileArchiveCategoryNameLength_", resourceCulture);
            }
        }
        
        internal static string ErrorFileArchiveFileNameLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFileArchiveFileNameLength_", resourceCulture);
            }
        }
        
        internal static string ErrorFileArchiveModuleNameLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFileArchiveModuleNameLength_", resourceCulture);
            }
        }
        
        internal static string ErrorFileAttachementTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFileAttachementTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorFinancialReportDefinitionDescriptionLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFinancialReportDefinitionDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorFinancialReportDefinitionNumberLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFinancialReportDefinitionNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorFinancialReportDefinitionReportTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFinancialReportDefinitionReportTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorFontMultiplierOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFontMultiplierOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorFormatCopyLabelOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFormatCopyLabelOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorFormFormatColumnAlignmentLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFormFormatColumnAlignmentLength_", resourceCulture);
            }
        }
        
        internal static string ErrorFormFormatColumnTagLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFormFormatColumnTagLength_", resourceCulture);
            }
        }
        
        internal static string ErrorFormFormatCustomerPhoneTypeIdLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFormFormatCustomerPhoneTypeIdLength_", resourceCulture);
            }
        }
        
        internal static string ErrorFormFormatCustomTitleLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFormFormatCustomTitleLength_", resourceCulture);
            }
        }
        
        internal static string ErrorFormFormatDeliverySlipLinesFilterLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFormFormatDeliverySlipLinesFilterLength_", resourceCulture);
            }
        }
        
        internal static string ErrorFormFormatMessageLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFormFormatMessageLength_", resourceCulture);
            }
        }
        
        internal static string ErrorFormFormatSetupTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFormFormatSetupTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorFormFormatTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFormFormatTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorFRDIntervalNumberFromLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFRDIntervalNumberFromLength_", resourceCulture);
            }
        }
        
        internal static string ErrorFRDIntervalNumberToLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFRDIntervalNumberToLength_", resourceCulture);
            }
        }
        
        internal static string ErrorFRDSectionDetailVisibilityLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFRDSectionDetailVisibilityLength_", resourceCulture);
            }
        }
        
        internal static string ErrorFRDSectionTitleLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFRDSectionTitleLength__", resourceCulture);
            }
        }
        
        internal static string ErrorFRDSectionTotalLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFRDSectionTotalLength_", resourceCulture);
            }
        }
        
        internal static string ErrorGovernmentTaxeCompanyNameLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorGovernmentTaxeCompanyNameLength_", resourceCulture);
            }
        }
        
        internal static string ErrorGovernmentTaxeGSTCRAAccountLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorGovernmentTaxeGSTCRAAccountLength_", resourceCulture);
            }
        }
        
        internal static string ErrorGovernmentTaxeMRQAccountLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorGovernmentTaxeMRQAccountLength_", resourceCulture);
            }
        }
        
        internal static string ErrorGovernmentTaxeNEQNumberLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorGovernmentTaxeNEQNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorGovernmentTaxeQSTFileNumberLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorGovernmentTaxeQSTFileNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorHasQuantityInvalid {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorHasQuantityInvalid", resourceCulture);
            }
        }
        
        internal static string ErrorImportFormatDateFormatLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorImportFormatDateFormatLength_", resourceCulture);
            }
        }
        
        internal static string ErrorImportFormatDecimalSeparatorLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorImportFormatDecimalSeparatorLength_", resourceCulture);
            }
        }
        
        internal static string ErrorImportFormatDescriptionLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorImportFormatDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorImportFormatFieldColumnNumberOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorImportFormatFieldColumnNumberOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorImportFormatFieldDelimiterLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorImportFormatFieldDelimiterLength_", resourceCulture);
            }
        }
        
        internal static string ErrorImportFormatFieldNameLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorImportFormatFieldNameLength__", resourceCulture);
            }
        }
        
        internal static string ErrorImportFormatNumberLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorImportFormatNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorImportFormatRowCountByItemOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorImportFormatRowCountByItemOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorImportFormatSheetNameLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorImportFormatSheetNameLength_", resourceCulture);
            }
        }
        
        internal static string ErrorImportFormatStartingRowOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorImportFormatStartingRowOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorImportFormatTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorImportFormatTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorIndexDescriptionLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorIndexDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorIndexLineCategoryLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorIndexLineCategoryLength_", resourceCulture);
            }
        }
        
        internal static string ErrorIndexLineDescriptionLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorIndexLineDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorIndexLineNumberLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorIndexLineNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorIndexNumberLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorIndexNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorInterestRateInvalid {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInterestRateInvalid", resourceCulture);
            }
        }
        
        internal static string ErrorInventoryClosingReportClosedByLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInventoryClosingReportClosedByLength_", resourceCulture);
            }
        }
        
        internal static string ErrorInventoryClosingReportStartedByLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInventoryClosingReportStartedByLength_", resourceCulture);
            }
        }
        
        internal static string ErrorInventoryClosingReportStepLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInventoryClosingReportStepLength_", resourceCulture);
            }
        }
        
        internal static string ErrorInventoryClosingReportTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInventoryClosingReportTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorInventoryControlAccountSetExchangeRateTypeOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInventoryControlAccountSetExchangeRateTypeOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorInventoryCurrencySetupExchangeRateTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInventoryCurrencySetupExchangeRateTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorInventorySetupDefaultCostTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInventorySetupDefaultCostTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorInventorySetupDefaultInventoryClosingReportTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInventorySetupDefaultInventoryClosingReportTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorInventorySetupEncodingStringLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInventorySetupEncodingStringLength_", resourceCulture);
            }
        }
        
        internal static string ErrorInventorySetupPriceDecimalPlaceLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInventorySetupPriceDecimalPlaceLength_", resourceCulture);
            }
        }
        
        internal static string ErrorInventorySetupTransfertTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInventorySetupTransfertTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorInvoicingSetupCostType {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInvoicingSetupCostType", resourceCulture);
            }
        }
        
        internal static string ErrorInvoicingSetupCostTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInvoicingSetupCostTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorInvoicingSetupDefaultNumberOfCopiesOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInvoicingSetupDefaultNumberOfCopiesOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorInvoicingSetupDefaultProductQuantityOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInvoicingSetupDefaultProductQuantityOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorInvoicingSetupPrintOnLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInvoicingSetupPrintOnLength_", resourceCulture);
            }
        }
        
        internal static string ErrorInvoicingWorkstationMachineSIDLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInvoicingWorkstationMachineSIDLength_", resourceCulture);
            }
        }
        
        internal static string ErrorInvSetupNumbOfProdNumberMaxLengthOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInvSetupNumbOfProdNumberMaxLengthOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorIsBankMustBeFalse {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorIsBankMustBeFalse", resourceCulture);
            }
        }
        
        internal static string ErrorLabelFormatHeightOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLabelFormatHeightOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorLabelFormatHorizontalPitchOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLabelFormatHorizontalPitchOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorLabelFormatLabelIdLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLabelFormatLabelIdLength_", resourceCulture);
            }
        }
        
        internal static string ErrorLabelFormatLabelProductIdLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLabelFormatLabelProductIdLength_", resourceCulture);
            }
        }
        
        internal static string ErrorLabelFormatPaperKindIdLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLabelFormatPaperKindIdLength_", resourceCulture);
            }
        }
        
        internal static string ErrorLabelFormatSideMarginOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLabelFormatSideMarginOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorLabelFormatTopMarginOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLabelFormatTopMarginOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorLabelFormatVerticalPitchOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLabelFormatVerticalPitchOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorLabelFormatWidthOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLabelFormatWidthOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorLastChequeNumberLedgerLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLastChequeNumberLedgerLength_", resourceCulture);
            }
        }
        
        internal static string ErrorLevelMustBeGreatherThanZero {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLevelMustBeGreatherThanZero", resourceCulture);
            }
        }
        
        internal static string ErrorLinePrinterConfigCompressedCodeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLinePrinterConfigCompressedCodeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorLinePrinterConfigDescriptionLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLinePrinterConfigDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorLinePrinterConfigFinalizationCodeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLinePrinterConfigFinalizationCodeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorLinePrinterConfigInitailizationCodeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLinePrinterConfigInitailizationCodeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorLinePrinterConfigNormalCodeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLinePrinterConfigNormalCodeLength_", resourceCulture);
            }
        }
    }
}
