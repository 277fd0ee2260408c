namespace WELMEVEX.Galvitix.PocoContext.Properties {
    internal partial class Resources {
        
        internal static string ErrorSaleLineDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorSaleLineDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineDiscountTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLineDiscountTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineDiscountValueOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleLineDiscountValueOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineEffectiveRateOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleLineEffectiveRateOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineExchangeRateOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleLineExchangeRateOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineItem1DescriptionLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLineItem1DescriptionLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineItem1ValueLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLineItem1ValueLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineItem2DescriptionLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLineItem2DescriptionLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineItem2ValueLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLineItem2ValueLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineItem3DescriptionLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLineItem3DescriptionLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineItem3ValueLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLineItem3ValueLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineLegacyAccountNumber_Length_ {
            get {
                return ResourceManager.GetString("ErrorSaleLineLegacyAccountNumber_Length_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineLineSourceLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLineLineSourceLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineLoyaltyAuthorizationNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLineLoyaltyAuthorizationNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineLoyaltyCardNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLineLoyaltyCardNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineLoyaltyIdLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLineLoyaltyIdLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineLoyaltyOriginalInvoiceLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLineLoyaltyOriginalInvoiceLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineOriginalPriceOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleLineOriginalPriceOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineOriginalRetailPriceOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleLineOriginalRetailPriceOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineOrignalPriceOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleLineOrignalPriceOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLinePercentageDiscountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleLinePercentageDiscountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLinePercentageDiscountOutOfRange1 {
            get {
                return ResourceManager.GetString("ErrorSaleLinePercentageDiscountOutOfRange1", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLinePONumberLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLinePONumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLinePositionLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLinePositionLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLinePriceBeforeDiscountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleLinePriceBeforeDiscountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLinePriceDecimalPlaceLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLinePriceDecimalPlaceLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLinePriceOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleLinePriceOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLinePriceOfRange1 {
            get {
                return ResourceManager.GetString("ErrorSaleLinePriceOfRange1", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineProductCostOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleLineProductCostOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineProductCostOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleLineProductCostOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineProductNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLineProductNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineProductTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLineProductTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLinePurchasePriceOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleLinePurchasePriceOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineQuantityBORateOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleLineQuantityBORateOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineQuantityShippedRateOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleLineQuantityShippedRateOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineReturnFeePercentageOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleLineReturnFeePercentageOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineSubTotalOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleLineSubTotalOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineTaxEffectiveRateOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleLineTaxEffectiveRateOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineTotalOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleLineTotalOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLineUnitCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLineUnitCodeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleLoyaltyCardNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleLoyaltyCardNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorSaleNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorSaleNumberSortedLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleNumberSortedLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleOrderInvoiceNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleOrderInvoiceNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleOrderProgressLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleOrderProgressLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleOrderStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleOrderStatusLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleOrderTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleOrderTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSalePaymentTermDescriptionLength_ {
            get {
                return ResourceManager.GetString("ErrorSalePaymentTermDescriptionLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSalePaymentTermNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorSalePaymentTermNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSalePurchaserNameLength_ {
            get {
                return ResourceManager.GetString("ErrorSalePurchaserNameLength_", resourceCulture);
            }
        }

        internal static string ErrorSaleReceiptBaseCurrencyAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleReceiptBaseCurrencyAmountOutOfRange", resourceCulture);
            }
        }

        internal static string ErrorSaleReceiptCollectedCashAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleReceiptCollectedCashAmountOutOfRange", resourceCulture);
            }
        }

        internal static string ErrorSaleReceiptCustomerCurrencyAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleReceiptCustomerCurrencyAmountOutOfRange", resourceCulture);
            }
        }

        internal static string ErrorSaleReceiptCustomerCurrencyExchangeRateOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleReceiptCustomerCurrencyExchangeRateOutOfRange", resourceCulture);
            }
        }

        internal static string ErrorSaleReceiptPennyRoundingAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleReceiptPennyRoundingAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleReferenceLength__ {
            get {
                return ResourceManager.GetString("ErrorSaleReferenceLength__", resourceCulture);
            }
        }
        
        internal static string ErrorSaleSalesRepFirstNameLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleSalesRepFirstNameLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleSalesRepNameLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleSalesRepNameLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleShippingOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleShippingOutOfRange", resourceCulture);
            }
        }

        internal static string ErrorSaleShippingTotalOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleShippingTotalOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSalesLineDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorSalesLineDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorSalesLineProductNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorSalesLineProductNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleSourceSaleNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleSourceSaleNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleSourceSaleTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleSourceSaleTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSalesRepLegacyCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorSalesRepLegacyCodeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSalesRepNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorSalesRepNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorSalesRepSortKeyLength_ {
            get {
                return ResourceManager.GetString("ErrorSalesRepSortKeyLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSalesTaxLineNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorSalesTaxLineNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorSalesTaxLineTaxationNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorSalesTaxLineTaxationNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSalesTaxLineTaxExemptionNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorSalesTaxLineTaxExemptionNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleSubTotalOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleSubTotalOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleTaxLineAbbreviationLength__ {
            get {
                return ResourceManager.GetString("ErrorSaleTaxLineAbbreviationLength__", resourceCulture);
            }
        }
        
        internal static string ErrorSaleTaxLineAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleTaxLineAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleTaxLineBaseCurrencyAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleTaxLineBaseCurrencyAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleTaxLineNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorSaleTaxLineNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorSaleTaxLineShortAbbreviationLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleTaxLineShortAbbreviationLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleTaxLineTaxationNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleTaxLineTaxationNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleTaxLineTaxExemptionNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleTaxLineTaxExemptionNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSaleTotalOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSaleTotalOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSaleTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorSaleTypeLength_", resourceCulture);
            }
        }

        internal static string ErrorSCDocumentFormatTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorSCDocumentFormatTypeLength_", resourceCulture);
            }
        }

        internal static string ErrorSCDocumentPrinterNameLength_ {
            get {
                return ResourceManager.GetString("ErrorSCDocumentPrinterNameLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSCDocumentSCDocumentTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorSCDocumentSCDocumentTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSCDocumentTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorSCDocumentTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSCGLAccountAccountNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorSCGLAccountAccountNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorSCOperationSCOperationTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorSCOperationSCOperationTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSCOperationTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorSCOperationTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSCParameterValueCompanyNameLength_ {
            get {
                return ResourceManager.GetString("ErrorSCParameterValueCompanyNameLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSCParameterValueFloatValueOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSCParameterValueFloatValueOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSCParameterValueIntValueOutOfRange {
            get {
                return ResourceManager.GetString("ErrorSCParameterValueIntValueOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorSCParameterValueStringValueLength_ {
            get {
                return ResourceManager.GetString("ErrorSCParameterValueStringValueLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSCParameterValueTranslateValueLength_ {
            get {
                return ResourceManager.GetString("ErrorSCParameterValueTranslateValueLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSCParameterValueTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorSCParameterValueTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSCReasonCodeDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorSCReasonCodeDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorSCReasonCodeLegacyCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorSCReasonCodeLegacyCodeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSCReasonCodeNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorSCReasonCodeNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorSCReasonCodeReturnTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorSCReasonCodeReturnTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSCReasonCodeTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorSCReasonCodeTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorSCSetupTxt_CashAndCarryLength_ {
            get {
                return ResourceManager.GetString("ErrorSCSetupTxt_CashAndCarryLength_", resourceCulture);
            }
        }
    }
}
