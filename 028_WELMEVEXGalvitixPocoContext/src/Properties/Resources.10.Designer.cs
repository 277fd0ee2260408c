namespace WELMEVEX.Galvitix.PocoContext.Properties {
    internal partial class Resources {
        
        internal static string ErrorExchangeRateOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExchangeRateOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorExchangeRateRateOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExchangeRateRateOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorExerciseActivityBalanceTransferStatusLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExerciseActivityBalanceTransferStatusLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorExerciseNameLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExerciseNameLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorExerciseNumberOfPeriodOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExerciseNumberOfPeriodOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorExercisNextOpeningEntryNumberOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExercisNextOpeningEntryNumberOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorExpertSessionDescriptionLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExpertSessionDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorExpressionDescriptionLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExpressionDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorExpressionNotAllowed {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExpressionNotAllowed", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorExpressionTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExpressionTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorExternalReceiptAmountOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExternalReceiptAmountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorExternalReceiptDescriptionLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorExternalReceiptDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFeeAmountOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFeeAmountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFeeDescriptionLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFeeDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFeeIsActiveLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFeeIsActiveLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFeeLegacyTaxCodeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFeeLegacyTaxCodeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFeeNumberLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFeeNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFeeTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFeeTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFIFOCostOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFIFOCostOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFIFOQuantityOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFIFOQuantityOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFileArchiveCategoryNameLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFileArchiveCategoryNameLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFileArchiveFileNameLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFileArchiveFileNameLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFileArchiveModuleNameLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFileArchiveModuleNameLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFileAttachementTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFileAttachementTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFinancialReportDefinitionDescriptionLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFinancialReportDefinitionDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFinancialReportDefinitionNumberLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFinancialReportDefinitionNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFinancialReportDefinitionReportTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFinancialReportDefinitionReportTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFontMultiplierOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFontMultiplierOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFormatCopyLabelOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFormatCopyLabelOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFormFormatColumnAlignmentLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFormFormatColumnAlignmentLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFormFormatColumnTagLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFormFormatColumnTagLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFormFormatCustomerPhoneTypeIdLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFormFormatCustomerPhoneTypeIdLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFormFormatCustomTitleLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFormFormatCustomTitleLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFormFormatDeliverySlipLinesFilterLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFormFormatDeliverySlipLinesFilterLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFormFormatMessageLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFormFormatMessageLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFormFormatSetupTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFormFormatSetupTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFormFormatTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFormFormatTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFRDIntervalNumberFromLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFRDIntervalNumberFromLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFRDIntervalNumberToLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFRDIntervalNumberToLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFRDSectionDetailVisibilityLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFRDSectionDetailVisibilityLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFRDSectionTitleLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFRDSectionTitleLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorFRDSectionTotalLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorFRDSectionTotalLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorGovernmentTaxeCompanyNameLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorGovernmentTaxeCompanyNameLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorGovernmentTaxeGSTCRAAccountLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorGovernmentTaxeGSTCRAAccountLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorGovernmentTaxeMRQAccountLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorGovernmentTaxeMRQAccountLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorGovernmentTaxeNEQNumberLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorGovernmentTaxeNEQNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorGovernmentTaxeQSTFileNumberLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorGovernmentTaxeQSTFileNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorHasQuantityInvalid {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorHasQuantityInvalid", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorImportFormatDateFormatLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorImportFormatDateFormatLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorImportFormatDecimalSeparatorLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorImportFormatDecimalSeparatorLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorImportFormatDescriptionLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorImportFormatDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorImportFormatFieldColumnNumberOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorImportFormatFieldColumnNumberOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorImportFormatFieldDelimiterLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorImportFormatFieldDelimiterLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorImportFormatFieldNameLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorImportFormatFieldNameLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorImportFormatNumberLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorImportFormatNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorImportFormatRowCountByItemOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorImportFormatRowCountByItemOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorImportFormatSheetNameLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorImportFormatSheetNameLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorImportFormatStartingRowOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorImportFormatStartingRowOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorImportFormatTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorImportFormatTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorIndexDescriptionLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorIndexDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorIndexLineCategoryLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorIndexLineCategoryLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorIndexLineDescriptionLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorIndexLineDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorIndexLineNumberLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorIndexLineNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorIndexNumberLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorIndexNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorInterestRateInvalid {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInterestRateInvalid", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorInventoryClosingReportClosedByLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInventoryClosingReportClosedByLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorInventoryClosingReportStartedByLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInventoryClosingReportStartedByLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorInventoryClosingReportStepLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInventoryClosingReportStepLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorInventoryClosingReportTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInventoryClosingReportTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorInventoryControlAccountSetExchangeRateTypeOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInventoryControlAccountSetExchangeRateTypeOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorInventoryCurrencySetupExchangeRateTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInventoryCurrencySetupExchangeRateTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorInventorySetupDefaultCostTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInventorySetupDefaultCostTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorInventorySetupDefaultInventoryClosingReportTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInventorySetupDefaultInventoryClosingReportTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorInventorySetupEncodingStringLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInventorySetupEncodingStringLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorInventorySetupPriceDecimalPlaceLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInventorySetupPriceDecimalPlaceLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorInventorySetupTransfertTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInventorySetupTransfertTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorInvoicingSetupCostType {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInvoicingSetupCostType", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorInvoicingSetupCostTypeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInvoicingSetupCostTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorInvoicingSetupDefaultNumberOfCopiesOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInvoicingSetupDefaultNumberOfCopiesOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorInvoicingSetupDefaultProductQuantityOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInvoicingSetupDefaultProductQuantityOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorInvoicingSetupPrintOnLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInvoicingSetupPrintOnLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorInvoicingWorkstationMachineSIDLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInvoicingWorkstationMachineSIDLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorInvSetupNumbOfProdNumberMaxLengthOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorInvSetupNumbOfProdNumberMaxLengthOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorIsBankMustBeFalse {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorIsBankMustBeFalse", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorLabelFormatHeightOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLabelFormatHeightOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorLabelFormatHorizontalPitchOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLabelFormatHorizontalPitchOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorLabelFormatLabelIdLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLabelFormatLabelIdLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorLabelFormatLabelProductIdLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLabelFormatLabelProductIdLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorLabelFormatPaperKindIdLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLabelFormatPaperKindIdLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorLabelFormatSideMarginOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLabelFormatSideMarginOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorLabelFormatTopMarginOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLabelFormatTopMarginOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorLabelFormatVerticalPitchOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLabelFormatVerticalPitchOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorLabelFormatWidthOutOfRange {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLabelFormatWidthOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorLastChequeNumberLedgerLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLastChequeNumberLedgerLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorLevelMustBeGreatherThanZero {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLevelMustBeGreatherThanZero", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorLinePrinterConfigCompressedCodeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLinePrinterConfigCompressedCodeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorLinePrinterConfigDescriptionLength__ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLinePrinterConfigDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorLinePrinterConfigFinalizationCodeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLinePrinterConfigFinalizationCodeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorLinePrinterConfigInitailizationCodeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLinePrinterConfigInitailizationCodeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorLinePrinterConfigNormalCodeLength_ {
            get {
                return ResourceManager.GetString("WELMEVEX.ErrorLinePrinterConfigNormalCodeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
    }
}
