namespace WELMEVEX.Galvitix.PocoContext.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Quantity charged must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorPurchaseLineQuantityChargedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseLineQuantityChargedOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quantity charged must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorPurchaseLineQuantityChargedOutOfRange2 {
            get {
                return ResourceManager.GetString("ErrorPurchaseLineQuantityChargedOutOfRange2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quantity purchased must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorPurchaseLineQuantityPurchasedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseLineQuantityPurchasedOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quantity purchased must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorPurchaseLineQuantityPurchasedOutOfRange1 {
            get {
                return ResourceManager.GetString("ErrorPurchaseLineQuantityPurchasedOutOfRange1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quantity received must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorPurchaseLineQuantityReceivedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseLineQuantityReceivedOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quantity received must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorPurchaseLineQuantityReceivedOutOfRange1 {
            get {
                return ResourceManager.GetString("ErrorPurchaseLineQuantityReceivedOutOfRange1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ratio must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorPurchaseLineRatioOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseLineRatioOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sub total must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorPurchaseLineSubTotalOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseLineSubTotalOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sub total must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorPurchaseLineSubTotalOutOfRange1 {
            get {
                return ResourceManager.GetString("ErrorPurchaseLineSubTotalOutOfRange1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorPurchaseLineTotalOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseLineTotalOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorPurchaseLineTotalOutOfRange1 {
            get {
                return ResourceManager.GetString("ErrorPurchaseLineTotalOutOfRange1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number can contain no more than [20] characters.
        /// </summary>
        internal static string ErrorPurchaseNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorPurchaseNumberLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Received status can contain no more than [1] characters.
        /// </summary>
        internal static string ErrorPurchaseReceivedStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorPurchaseReceivedStatusLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reference can contain no more than [20] characters.
        /// </summary>
        internal static string ErrorPurchaseReferenceLength__ {
            get {
                return ResourceManager.GetString("ErrorPurchaseReferenceLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort number can contain no more than [7] characters.
        /// </summary>
        internal static string ErrorPurchaseSortNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorPurchaseSortNumberLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status can contain no more than [1] characters.
        /// </summary>
        internal static string ErrorPurchaseStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorPurchaseStatusLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sub total must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorPurchaseSubTotalOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseSubTotalOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Abbreviation can contain no more than [14] characters.
        /// </summary>
        internal static string ErrorPurchaseTaxLineAbbreviationLength__ {
            get {
                return ResourceManager.GetString("ErrorPurchaseTaxLineAbbreviationLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amount must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorPurchaseTaxLineAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseTaxLineAmountOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number can contain no more than [1] characters.
        /// </summary>
        internal static string ErrorPurchaseTaxLineNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorPurchaseTaxLineNumberLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Short abbreviation can contain no more than [4] characters.
        /// </summary>
        internal static string ErrorPurchaseTaxLineShortAbbreviationLength_ {
            get {
                return ResourceManager.GetString("ErrorPurchaseTaxLineShortAbbreviationLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Taxation number can contain no more than [20] characters.
        /// </summary>
        internal static string ErrorPurchaseTaxLineTaxationNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorPurchaseTaxLineTaxationNumberLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax exemption number can contain no more than [15] characters.
        /// </summary>
        internal static string ErrorPurchaseTaxLineTaxExemptionNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorPurchaseTaxLineTaxExemptionNumberLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorPurchaseTotalOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseTotalOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description can contain no more than [30] characters.
        /// </summary>
        internal static string ErrorRatioDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorRatioDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Field description can contain no more than [30] characters.
        /// </summary>
        internal static string ErrorRatioFieldDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorRatioFieldDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Field name can contain no more than [30] characters.
        /// </summary>
        internal static string ErrorRatioFieldNameLength__ {
            get {
                return ResourceManager.GetString("ErrorRatioFieldNameLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Field value must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorRatioFieldValueOutOfRange {
            get {
                return ResourceManager.GetString("ErrorRatioFieldValueOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number can contain no more than [7] characters.
        /// </summary>
        internal static string ErrorRatioNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorRatioNumberLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range comment can contain no more than [60] characters.
        /// </summary>
        internal static string ErrorRatioRangeCommentLength__ {
            get {
                return ResourceManager.GetString("ErrorRatioRangeCommentLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Units can contain no more than [6] characters.
        /// </summary>
        internal static string ErrorRatioUnitsLength__ {
            get {
                return ResourceManager.GetString("ErrorRatioUnitsLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Balance must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorReconciliationSessionBalanceOutOfRange {
            get {
                return ResourceManager.GetString("ErrorReconciliationSessionBalanceOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code can contain no more than [2] characters.
        /// </summary>
        internal static string ErrorRegionCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorRegionCodeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name can contain no more than [30] characters.
        /// </summary>
        internal static string ErrorRegionNameLength__ {
            get {
                return ResourceManager.GetString("ErrorRegionNameLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relationship type ID can contain no more than [10] characters.
        /// </summary>
        internal static string ErrorRelationshipTypeIdLength_ {
            get {
                return ResourceManager.GetString("ErrorRelationshipTypeIdLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description can contain no more than [30] characters.
        /// </summary>
        internal static string ErrorRelationTypeDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorRelationTypeDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number can contain no more than [10] characters.
        /// </summary>
        internal static string ErrorRelationTypeNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorRelationTypeNumberLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description can contain no more than [40] characters.
        /// </summary>
        internal static string ErrorReportTemplateDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorReportTemplateDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Module name can contain no more than [3] characters.
        /// </summary>
        internal static string ErrorReportTemplateModuleNameLength_ {
            get {
                return ResourceManager.GetString("ErrorReportTemplateModuleNameLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name can contain no more than [20] characters.
        /// </summary>
        internal static string ErrorReportTemplateNameLength__ {
            get {
                return ResourceManager.GetString("ErrorReportTemplateNameLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report key can contain no more than [20] characters.
        /// </summary>
        internal static string ErrorReportTemplateReportKeyLength_ {
            get {
                return ResourceManager.GetString("ErrorReportTemplateReportKeyLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax calculation amount must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleAmountTaxLineTaxCalculationAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleAmountTaxLineTaxCalculationAmountOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax calculation method can contain no more than [10] characters.
        /// </summary>
        internal static string ErrorSaleAmountTaxLineTaxCalculationMethodLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleAmountTaxLineTaxCalculationMethodLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax credit rate must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleAmountTaxLineTaxCreditRateOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleAmountTaxLineTaxCreditRateOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum amount must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleAmountTaxLineTaxMaximumAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleAmountTaxLineTaxMaximumAmountOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum amount must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleAmountTaxLineTaxMinimumAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleAmountTaxLineTaxMinimumAmountOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax rate must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleAmountTaxLineTaxRateOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleAmountTaxLineTaxRateOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Authorized by can contain no more than [9] characters.
        /// </summary>
        internal static string ErrorSaleAuthorizedByLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleAuthorizedByLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Balance to be invoiced must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleBalanceToBeInvoicedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleBalanceToBeInvoicedOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sub total must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleBaseCurrencySubTotalOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleBaseCurrencySubTotalOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleBaseCurrencyTotalOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleBaseCurrencyTotalOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to April must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleBudgetAprilOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleBudgetAprilOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to August must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleBudgetAugustOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleBudgetAugustOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to December must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleBudgetDecemberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleBudgetDecemberOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to February must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleBudgetFebruaryOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleBudgetFebruaryOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to January must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleBudgetJanuaryOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleBudgetJanuaryOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to July must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleBudgetJulyOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleBudgetJulyOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to June must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleBudgetJuneOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleBudgetJuneOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to March must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleBudgetMarchOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleBudgetMarchOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to May must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleBudgetMayOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleBudgetMayOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to November must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleBudgetNovemberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleBudgetNovemberOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to October must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleBudgetOctoberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleBudgetOctoberOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenario description can contain no more than [60] characters.
        /// </summary>
        internal static string ErrorSaleBudgetScenarioDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorSaleBudgetScenarioDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenario number can contain no more than [11] characters.
        /// </summary>
        internal static string ErrorSaleBudgetScenarioNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorSaleBudgetScenarioNumberLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenario year must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleBudgetScenarioYearOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleBudgetScenarioYearOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to September must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleBudgetSeptemberOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleBudgetSeptemberOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleChangeOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleChangeOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credit authorization number can contain no more than [8] characters.
        /// </summary>
        internal static string ErrorSaleCreditAuthorizationNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleCreditAuthorizationNumberLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deposit amount must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleDepositAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleDepositAmountOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deposit must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleDepositOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleDepositOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description can contain no more than [60] characters.
        /// </summary>
        internal static string ErrorSaleDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorSaleDescriptionLength__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amount must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleDistributionAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleDistributionAmountOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distribution type can contain no more than [1] characters.
        /// </summary>
        internal static string ErrorSaleDistributionTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleDistributionTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleDistributionValueOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleDistributionValueOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exchange rate must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleExchangeRateOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleExchangeRateOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy label can contain no more than [31] characters.
        /// </summary>
        internal static string ErrorSaleFormFormatCopyLabelLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleFormFormatCopyLabelLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer phone type can contain no more than [35] characters.
        /// </summary>
        internal static string ErrorSaleFormFormatCustomerPhoneTypeIdLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleFormFormatCustomerPhoneTypeIdLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom title can contain no more than [35] characters.
        /// </summary>
        internal static string ErrorSaleFormFormatCustomTitleLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleFormFormatCustomTitleLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message can contain no more than [35] characters.
        /// </summary>
        internal static string ErrorSaleFormFormatMessageLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleFormFormatMessageLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type can contain no more than [4] characters.
        /// </summary>
        internal static string ErrorSaleFormFormatTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleFormFormatTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer phone type can contain no more than [20] characters.
        /// </summary>
        internal static string ErrorSaleInvoiceFormatCustomerPhoneTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleInvoiceFormatCustomerPhoneTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message can contain no more than [20] characters.
        /// </summary>
        internal static string ErrorSaleInvoiceFormatMessageLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleInvoiceFormatMessageLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company logo can contain no more than [30] characters.
        /// </summary>
        internal static string ErrorSaleInvoiceFormFormatCompanyLogoLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleInvoiceFormFormatCompanyLogoLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer phone type can contain no more than [35] characters.
        /// </summary>
        internal static string ErrorSaleInvoiceFormFormatCustomerPhoneTypeIdLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleInvoiceFormFormatCustomerPhoneTypeIdLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer phone type can contain no more than [20] characters.
        /// </summary>
        internal static string ErrorSaleInvoiceFormFormatCustomerPhoneTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleInvoiceFormFormatCustomerPhoneTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom title can contain no more than [35] characters.
        /// </summary>
        internal static string ErrorSaleInvoiceFormFormatCustomTitleLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleInvoiceFormFormatCustomTitleLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message can contain no more than [35] characters.
        /// </summary>
        internal static string ErrorSaleInvoiceFormFormatMessageLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleInvoiceFormFormatMessageLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer phone type can contain no more than [35] characters.
        /// </summary>
        internal static string ErrorSaleInvoiceReceiptFormatCustomerPhoneTypeIdLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleInvoiceReceiptFormatCustomerPhoneTypeIdLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer phone type can contain no more than [20] characters.
        /// </summary>
        internal static string ErrorSaleInvoiceReceiptFormatCustomerPhoneTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleInvoiceReceiptFormatCustomerPhoneTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom title can contain no more than [35] characters.
        /// </summary>
        internal static string ErrorSaleInvoiceReceiptFormatCustomTitleLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleInvoiceReceiptFormatCustomTitleLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message can contain no more than [35] characters.
        /// </summary>
        internal static string ErrorSaleInvoiceReceiptFormatMessageLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleInvoiceReceiptFormatMessageLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type can contain no more than [10] characters.
        /// </summary>
        internal static string ErrorSaleInvoiceReceiptFormatTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleInvoiceReceiptFormatTypeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language ID can contain no more than [5] characters.
        /// </summary>
        internal static string ErrorSaleLanguageIdLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLanguageIdLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language can contain no more than [25] characters.
        /// </summary>
        internal static string ErrorSaleLanguageLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLanguageLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Legacy tax code can contain no more than [1] characters.
        /// </summary>
        internal static string ErrorSaleLegacyTaxCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLegacyTaxCodeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bar coede can contain no more than [40] characters.
        /// </summary>
        internal static string ErrorSaleLineBarCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLineBarCodeLength_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line base currency sub total must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleLineBaseCurrencySubTotalOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleLineBaseCurrencySubTotalOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line base currency total must be between [{0}] and [{1}].
        /// </summary>
        internal static string ErrorSaleLineBaseCurrencyTotalOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleLineBaseCurrencyTotalOfRange", resourceCulture);
            }
        }
    }
}
