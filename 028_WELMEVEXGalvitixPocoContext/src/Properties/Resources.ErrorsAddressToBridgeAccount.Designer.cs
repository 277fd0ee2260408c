namespace WELMEVEX.Galvitix.PocoContext.Properties {
    internal partial class Resources {
        
        internal static string ErrorAddressCityLength_ {
            get {
                return ResourceManager.GetString("ErrorAddressCityLength_", resourceCulture);
            }
        }

        internal static string ErrorAddressStreetAddressLength_ {
            get {
                return ResourceManager.GetString("ErrorAddressStreetAddressLength_", resourceCulture);
            }
        }
        
        internal static string ErrorAddressTypeIdLength_ {
            get {
                return ResourceManager.GetString("ErrorAddressTypeIdLength_", resourceCulture);
            }
        }
        
        internal static string ErrorAddressZipCodeInvalid {
            get {
                return ResourceManager.GetString("ErrorAddressZipCodeInvalid", resourceCulture);
            }
        }
        
        internal static string ErrorAllocationLineDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorAllocationLineDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorAllocationLinePercentOutOfRange {
            get {
                return ResourceManager.GetString("ErrorAllocationLinePercentOutOfRange", resourceCulture);
            }
        }

        internal static string ErrorAPAccountingSetupDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorAPAccountingSetupDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorAPAccountingSetupNumberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorAPAccountingSetupNumberOutOfRange", resourceCulture);
            }
        }

        internal static string ErrorAPAccountingSetupPublishTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorAPAccountingSetupPublishTypeLength_", resourceCulture);
            }
        }

        internal static string ErrorAPEntryDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorAPEntryDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorAPEntryEntryTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorAPEntryEntryTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorAPEntryLedgerLength_ {
            get {
                return ResourceManager.GetString("ErrorAPEntryLedgerLength_", resourceCulture);
            }
        }
        
        internal static string ErrorAPEntryModuleLength_ {
            get {
                return ResourceManager.GetString("ErrorAPEntryModuleLength_", resourceCulture);
            }
        }
        
        internal static string ErrorAPEntryNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorAPEntryNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorAPEntryPaymentTermDescriptionLength_ {
            get {
                return ResourceManager.GetString("ErrorAPEntryPaymentTermDescriptionLength_", resourceCulture);
            }
        }
        
        internal static string ErrorAPEntryPaymentTermNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorAPEntryPaymentTermNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorAPEntryReferenceLength__ {
            get {
                return ResourceManager.GetString("ErrorAPEntryReferenceLength__", resourceCulture);
            }
        }
        
        internal static string ErrorAPEntryTransactionStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorAPEntryTransactionStatusLength_", resourceCulture);
            }
        }
        
        internal static string ErrorAPPaymentDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorAPPaymentDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorAPPaymentLedgerLength_ {
            get {
                return ResourceManager.GetString("ErrorAPPaymentLedgerLength_", resourceCulture);
            }
        }
        
        internal static string ErrorAPPaymentModuleLength_ {
            get {
                return ResourceManager.GetString("ErrorAPPaymentModuleLength_", resourceCulture);
            }
        }
        
        internal static string ErrorAPPaymentNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorAPPaymentNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorAPPaymentReferenceLength__ {
            get {
                return ResourceManager.GetString("ErrorAPPaymentReferenceLength__", resourceCulture);
            }
        }
        
        internal static string ErrorAPPaymentScheduleAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorAPPaymentScheduleAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorAPPaymentScheduleDiscountAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorAPPaymentScheduleDiscountAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorAPPaymentScheduleDiscountedAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorAPPaymentScheduleDiscountedAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorAPPaymentSchedulePaidAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorAPPaymentSchedulePaidAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorAPPaymentTermDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorAPPaymentTermDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorAPPaymentTermNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorAPPaymentTermNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorAPPaymentTransactionStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorAPPaymentTransactionStatusLength_", resourceCulture);
            }
        }
        
        internal static string ErrorAPSetupAgedTrialBalanceCycleOutOfRange {
            get {
                return ResourceManager.GetString("ErrorAPSetupAgedTrialBalanceCycleOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorAPSetupDefaultDailyReportTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorAPSetupDefaultDailyReportTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorAPSetupDefaultWeeklyReportTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorAPSetupDefaultWeeklyReportTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorAPSetupTransfertTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorAPSetupTransfertTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorARAccountingSetupDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorARAccountingSetupDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorARAccountingSetupNumberLength {
            get {
                return ResourceManager.GetString("ErrorARAccountingSetupNumberLength", resourceCulture);
            }
        }
        
        internal static string ErrorARAccountingSetupPricingCostLength_ {
            get {
                return ResourceManager.GetString("ErrorARAccountingSetupPricingCostLength_", resourceCulture);
            }
        }
        
        internal static string ErrorARAccountingSetupSaleNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorARAccountingSetupSaleNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorAREntryDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorAREntryDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorAREntryEntryTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorAREntryEntryTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorAREntryLedgerLength_ {
            get {
                return ResourceManager.GetString("ErrorAREntryLedgerLength_", resourceCulture);
            }
        }
        
        internal static string ErrorAREntryModuleLength_ {
            get {
                return ResourceManager.GetString("ErrorAREntryModuleLength_", resourceCulture);
            }
        }
        
        internal static string ErrorAREntryNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorAREntryNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorAREntryNumberSortedLength_ {
            get {
                return ResourceManager.GetString("ErrorAREntryNumberSortedLength_", resourceCulture);
            }
        }
        
        internal static string ErrorAREntryPaymentTermDescriptionLength_ {
            get {
                return ResourceManager.GetString("ErrorAREntryPaymentTermDescriptionLength_", resourceCulture);
            }
        }
        
        internal static string ErrorAREntryPaymentTermNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorAREntryPaymentTermNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorAREntryReferenceLength__ {
            get {
                return ResourceManager.GetString("ErrorAREntryReferenceLength__", resourceCulture);
            }
        }
        
        internal static string ErrorAREntrySalesRepMustBeNonNull {
            get {
                return ResourceManager.GetString("ErrorAREntrySalesRepMustBeNonNull", resourceCulture);
            }
        }
        
        internal static string ErrorAREntrySalesRepMustBeNull {
            get {
                return ResourceManager.GetString("ErrorAREntrySalesRepMustBeNull", resourceCulture);
            }
        }
        
        internal static string ErrorAREntrySaleStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorAREntrySaleStatusLength_", resourceCulture);
            }
        }
        
        internal static string ErrorAREntryTerritoryMustBeNonNull {
            get {
                return ResourceManager.GetString("ErrorAREntryTerritoryMustBeNonNull", resourceCulture);
            }
        }
        
        internal static string ErrorAREntryTerritoryMustBeNull {
            get {
                return ResourceManager.GetString("ErrorAREntryTerritoryMustBeNull", resourceCulture);
            }
        }
        
        internal static string ErrorAREntryTransactionStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorAREntryTransactionStatusLength_", resourceCulture);
            }
        }
        
        internal static string ErrorARPaymentScheduleAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorARPaymentScheduleAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorARPaymentScheduleDiscountAmountMustBeLowerAmount {
            get {
                return ResourceManager.GetString("ErrorARPaymentScheduleDiscountAmountMustBeLowerAmount", resourceCulture);
            }
        }
        
        internal static string ErrorARPaymentScheduleDiscountAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorARPaymentScheduleDiscountAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorARPaymentScheduleDiscountedAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorARPaymentScheduleDiscountedAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorARPaymentScheduleDiscountedPaidAmountMustBeLowerAmount {
            get {
                return ResourceManager.GetString("ErrorARPaymentScheduleDiscountedPaidAmountMustBeLowerAmount", resourceCulture);
            }
        }
        
        internal static string ErrorARPaymentScheduleDiscountMustBeLowerDueDate {
            get {
                return ResourceManager.GetString("ErrorARPaymentScheduleDiscountMustBeLowerDueDate", resourceCulture);
            }
        }
        
        internal static string ErrorARPaymentSchedulePaidAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorARPaymentSchedulePaidAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorARPaymentTermDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorARPaymentTermDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorARPaymentTermNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorARPaymentTermNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorARReceiptDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorARReceiptDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorARReceiptLedgerLength_ {
            get {
                return ResourceManager.GetString("ErrorARReceiptLedgerLength_", resourceCulture);
            }
        }
        
        internal static string ErrorARReceiptModuleLength_ {
            get {
                return ResourceManager.GetString("ErrorARReceiptModuleLength_", resourceCulture);
            }
        }
        
        internal static string ErrorARReceiptNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorARReceiptNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorARReceiptPennyRoundingAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorARReceiptPennyRoundingAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorARReceiptReceiptTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorARReceiptReceiptTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorARReceiptReferenceLength__ {
            get {
                return ResourceManager.GetString("ErrorARReceiptReferenceLength__", resourceCulture);
            }
        }
        
        internal static string ErrorARReceiptSaleStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorARReceiptSaleStatusLength_", resourceCulture);
            }
        }
        
        internal static string ErrorARReceiptTransactionStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorARReceiptTransactionStatusLength_", resourceCulture);
            }
        }
        
        internal static string ErrorARSettlementDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorARSettlementDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorARSettlementLedgerLength_ {
            get {
                return ResourceManager.GetString("ErrorARSettlementLedgerLength_", resourceCulture);
            }
        }
        
        internal static string ErrorARSettlementLineAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorARSettlementLineAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorARSettlementLineBaseCurrencyAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorARSettlementLineBaseCurrencyAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorARSettlementLineBaseCurrencyDiscountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorARSettlementLineBaseCurrencyDiscountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorARSettlementLineDiscountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorARSettlementLineDiscountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorARSettlementModuleLength_ {
            get {
                return ResourceManager.GetString("ErrorARSettlementModuleLength_", resourceCulture);
            }
        }
        
        internal static string ErrorARSettlementNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorARSettlementNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorARSettlementReferenceLength__ {
            get {
                return ResourceManager.GetString("ErrorARSettlementReferenceLength__", resourceCulture);
            }
        }
        
        internal static string ErrorARSettlementSaleStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorARSettlementSaleStatusLength_", resourceCulture);
            }
        }
        
        internal static string ErrorARSettlementTransactionStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorARSettlementTransactionStatusLength_", resourceCulture);
            }
        }
        
        internal static string ErrorARSetupAccountingTransfertTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorARSetupAccountingTransfertTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorARSetupDefaultDailyReportTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorARSetupDefaultDailyReportTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorARSetupMinimumInterestAmountInvalid {
            get {
                return ResourceManager.GetString("ErrorARSetupMinimumInterestAmountInvalid", resourceCulture);
            }
        }

        internal static string ErrorARSetupReceiptPrintBehaviorLength_ {
            get {
                return ResourceManager.GetString("ErrorARSetupReceiptPrintBehaviorLength_", resourceCulture);
            }
        }
        
        internal static string ErrorBankAccountAccountNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorBankAccountAccountNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorBankAccountBranchNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorBankAccountBranchNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorBankAccountInstitutionNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorBankAccountInstitutionNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorBankAccountNumberAccountNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorBankAccountNumberAccountNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorBankAccountNumberAccountNumberNotValid {
            get {
                return ResourceManager.GetString("ErrorBankAccountNumberAccountNumberNotValid", resourceCulture);
            }
        }
        
        internal static string ErrorBankAccountNumberBranchNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorBankAccountNumberBranchNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorBankAccountNumberBranchNumberNotValid {
            get {
                return ResourceManager.GetString("ErrorBankAccountNumberBranchNumberNotValid", resourceCulture);
            }
        }
        
        internal static string ErrorBankAccountNumberInstitutionNumberLength {
            get {
                return ResourceManager.GetString("ErrorBankAccountNumberInstitutionNumberLength", resourceCulture);
            }
        }
        
        internal static string ErrorBankAccountNumberInstitutionNumberNotValid {
            get {
                return ResourceManager.GetString("ErrorBankAccountNumberInstitutionNumberNotValid", resourceCulture);
            }
        }
        
        internal static string ErrorBarCodeNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorBarCodeNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorBridgeAccountCategoryLength_ {
            get {
                return ResourceManager.GetString("ErrorBridgeAccountCategoryLength_", resourceCulture);
            }
        }
        
        internal static string ErrorBridgeAccountDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorBridgeAccountDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorBridgeAccountNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorBridgeAccountNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorBridgeAccountSetNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorBridgeAccountSetNumberLength__", resourceCulture);
            }
        }
    }
}
