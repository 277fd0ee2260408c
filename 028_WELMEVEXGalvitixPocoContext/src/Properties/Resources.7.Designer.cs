namespace WELMEVEX.Galvitix.PocoContext.Properties {
    internal partial class Resources {
        
        internal static string ErrorAddressCityLength_ {
            get {
                return ResourceManager.GetString("ErrorAddressCityLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }

        internal static string ErrorAddressStreetAddressLength_ {
            get {
                return ResourceManager.GetString("ErrorAddressStreetAddressLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAddressTypeIdLength_ {
            get {
                return ResourceManager.GetString("ErrorAddressTypeIdLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAddressZipCodeInvalid {
            get {
                return ResourceManager.GetString("ErrorAddressZipCodeInvalid", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAllocationLineDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorAllocationLineDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAllocationLinePercentOutOfRange {
            get {
                return ResourceManager.GetString("ErrorAllocationLinePercentOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }

        internal static string ErrorAPAccountingSetupDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorAPAccountingSetupDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPAccountingSetupNumberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorAPAccountingSetupNumberOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }

        internal static string ErrorAPAccountingSetupPublishTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorAPAccountingSetupPublishTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }

        internal static string ErrorAPEntryDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorAPEntryDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPEntryEntryTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorAPEntryEntryTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPEntryLedgerLength_ {
            get {
                return ResourceManager.GetString("ErrorAPEntryLedgerLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPEntryModuleLength_ {
            get {
                return ResourceManager.GetString("ErrorAPEntryModuleLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPEntryNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorAPEntryNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPEntryPaymentTermDescriptionLength_ {
            get {
                return ResourceManager.GetString("ErrorAPEntryPaymentTermDescriptionLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPEntryPaymentTermNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorAPEntryPaymentTermNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPEntryReferenceLength__ {
            get {
                return ResourceManager.GetString("ErrorAPEntryReferenceLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPEntryTransactionStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorAPEntryTransactionStatusLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPPaymentDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorAPPaymentDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPPaymentLedgerLength_ {
            get {
                return ResourceManager.GetString("ErrorAPPaymentLedgerLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPPaymentModuleLength_ {
            get {
                return ResourceManager.GetString("ErrorAPPaymentModuleLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPPaymentNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorAPPaymentNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPPaymentReferenceLength__ {
            get {
                return ResourceManager.GetString("ErrorAPPaymentReferenceLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPPaymentScheduleAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorAPPaymentScheduleAmountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPPaymentScheduleDiscountAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorAPPaymentScheduleDiscountAmountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPPaymentScheduleDiscountedAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorAPPaymentScheduleDiscountedAmountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPPaymentSchedulePaidAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorAPPaymentSchedulePaidAmountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPPaymentTermDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorAPPaymentTermDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPPaymentTermNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorAPPaymentTermNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPPaymentTransactionStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorAPPaymentTransactionStatusLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPSetupAgedTrialBalanceCycleOutOfRange {
            get {
                return ResourceManager.GetString("ErrorAPSetupAgedTrialBalanceCycleOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPSetupDefaultDailyReportTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorAPSetupDefaultDailyReportTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPSetupDefaultWeeklyReportTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorAPSetupDefaultWeeklyReportTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAPSetupTransfertTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorAPSetupTransfertTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARAccountingSetupDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorARAccountingSetupDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARAccountingSetupNumberLength {
            get {
                return ResourceManager.GetString("ErrorARAccountingSetupNumberLength", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARAccountingSetupPricingCostLength_ {
            get {
                return ResourceManager.GetString("ErrorARAccountingSetupPricingCostLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARAccountingSetupSaleNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorARAccountingSetupSaleNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAREntryDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorAREntryDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAREntryEntryTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorAREntryEntryTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAREntryLedgerLength_ {
            get {
                return ResourceManager.GetString("ErrorAREntryLedgerLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAREntryModuleLength_ {
            get {
                return ResourceManager.GetString("ErrorAREntryModuleLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAREntryNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorAREntryNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAREntryNumberSortedLength_ {
            get {
                return ResourceManager.GetString("ErrorAREntryNumberSortedLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAREntryPaymentTermDescriptionLength_ {
            get {
                return ResourceManager.GetString("ErrorAREntryPaymentTermDescriptionLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAREntryPaymentTermNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorAREntryPaymentTermNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAREntryReferenceLength__ {
            get {
                return ResourceManager.GetString("ErrorAREntryReferenceLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAREntrySalesRepMustBeNonNull {
            get {
                return ResourceManager.GetString("ErrorAREntrySalesRepMustBeNonNull", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAREntrySalesRepMustBeNull {
            get {
                return ResourceManager.GetString("ErrorAREntrySalesRepMustBeNull", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAREntrySaleStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorAREntrySaleStatusLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAREntryTerritoryMustBeNonNull {
            get {
                return ResourceManager.GetString("ErrorAREntryTerritoryMustBeNonNull", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAREntryTerritoryMustBeNull {
            get {
                return ResourceManager.GetString("ErrorAREntryTerritoryMustBeNull", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorAREntryTransactionStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorAREntryTransactionStatusLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARPaymentScheduleAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorARPaymentScheduleAmountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARPaymentScheduleDiscountAmountMustBeLowerAmount {
            get {
                return ResourceManager.GetString("ErrorARPaymentScheduleDiscountAmountMustBeLowerAmount", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARPaymentScheduleDiscountAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorARPaymentScheduleDiscountAmountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARPaymentScheduleDiscountedAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorARPaymentScheduleDiscountedAmountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARPaymentScheduleDiscountedPaidAmountMustBeLowerAmount {
            get {
                return ResourceManager.GetString("ErrorARPaymentScheduleDiscountedPaidAmountMustBeLowerAmount", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARPaymentScheduleDiscountMustBeLowerDueDate {
            get {
                return ResourceManager.GetString("ErrorARPaymentScheduleDiscountMustBeLowerDueDate", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARPaymentSchedulePaidAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorARPaymentSchedulePaidAmountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARPaymentTermDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorARPaymentTermDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARPaymentTermNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorARPaymentTermNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARReceiptDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorARReceiptDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARReceiptLedgerLength_ {
            get {
                return ResourceManager.GetString("ErrorARReceiptLedgerLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARReceiptModuleLength_ {
            get {
                return ResourceManager.GetString("ErrorARReceiptModuleLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARReceiptNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorARReceiptNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARReceiptPennyRoundingAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorARReceiptPennyRoundingAmountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARReceiptReceiptTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorARReceiptReceiptTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARReceiptReferenceLength__ {
            get {
                return ResourceManager.GetString("ErrorARReceiptReferenceLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARReceiptSaleStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorARReceiptSaleStatusLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARReceiptTransactionStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorARReceiptTransactionStatusLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARSettlementDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorARSettlementDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARSettlementLedgerLength_ {
            get {
                return ResourceManager.GetString("ErrorARSettlementLedgerLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARSettlementLineAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorARSettlementLineAmountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARSettlementLineBaseCurrencyAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorARSettlementLineBaseCurrencyAmountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARSettlementLineBaseCurrencyDiscountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorARSettlementLineBaseCurrencyDiscountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARSettlementLineDiscountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorARSettlementLineDiscountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARSettlementModuleLength_ {
            get {
                return ResourceManager.GetString("ErrorARSettlementModuleLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARSettlementNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorARSettlementNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARSettlementReferenceLength__ {
            get {
                return ResourceManager.GetString("ErrorARSettlementReferenceLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARSettlementSaleStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorARSettlementSaleStatusLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARSettlementTransactionStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorARSettlementTransactionStatusLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARSetupAccountingTransfertTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorARSetupAccountingTransfertTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARSetupDefaultDailyReportTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorARSetupDefaultDailyReportTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorARSetupMinimumInterestAmountInvalid {
            get {
                return ResourceManager.GetString("ErrorARSetupMinimumInterestAmountInvalid", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }

        internal static string ErrorARSetupReceiptPrintBehaviorLength_ {
            get {
                return ResourceManager.GetString("ErrorARSetupReceiptPrintBehaviorLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorBankAccountAccountNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorBankAccountAccountNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorBankAccountBranchNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorBankAccountBranchNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorBankAccountInstitutionNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorBankAccountInstitutionNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorBankAccountNumberAccountNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorBankAccountNumberAccountNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorBankAccountNumberAccountNumberNotValid {
            get {
                return ResourceManager.GetString("ErrorBankAccountNumberAccountNumberNotValid", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorBankAccountNumberBranchNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorBankAccountNumberBranchNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorBankAccountNumberBranchNumberNotValid {
            get {
                return ResourceManager.GetString("ErrorBankAccountNumberBranchNumberNotValid", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorBankAccountNumberInstitutionNumberLength {
            get {
                return ResourceManager.GetString("ErrorBankAccountNumberInstitutionNumberLength", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorBankAccountNumberInstitutionNumberNotValid {
            get {
                return ResourceManager.GetString("ErrorBankAccountNumberInstitutionNumberNotValid", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorBarCodeNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorBarCodeNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorBridgeAccountCategoryLength_ {
            get {
                return ResourceManager.GetString("ErrorBridgeAccountCategoryLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorBridgeAccountDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorBridgeAccountDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorBridgeAccountNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorBridgeAccountNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorBridgeAccountSetNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorBridgeAccountSetNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
    }
}
