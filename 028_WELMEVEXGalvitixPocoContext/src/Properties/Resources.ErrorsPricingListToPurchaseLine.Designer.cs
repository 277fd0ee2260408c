namespace WELMEVEX.Galvitix.PocoContext.Properties {
    
    
    internal partial class Resources {
        
        internal static string ErrorPricingListItemPriceOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPricingListItemPriceOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorPricingListItemPricingCalculationLength_ {
            get {
                return ResourceManager.GetString("ErrorPricingListItemPricingCalculationLength_", resourceCulture);
            }
        }
        
        internal static string ErrorPricingListItemPricingCostLength_ {
            get {
                return ResourceManager.GetString("ErrorPricingListItemPricingCostLength_", resourceCulture);
            }
        }
        
        internal static string ErrorPricingListItemSoldQuantityOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPricingListItemSoldQuantityOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorPricingListItemTotalQuantityOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPricingListItemTotalQuantityOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorPricingListMaximumProfitMarginOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPricingListMaximumProfitMarginOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorPricingListMinimumProfitMarginOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPricingListMinimumProfitMarginOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorPricingListNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorPricingListNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorPricingListOrderOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPricingListOrderOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorPricingListTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorPricingListTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorProductCategoryDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorProductCategoryDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorProductCategoryNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorProductCategoryNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorProductCategoryPriceDecimalPlaceLength_ {
            get {
                return ResourceManager.GetString("ErrorProductCategoryPriceDecimalPlaceLength_", resourceCulture);
            }
        }
        
        internal static string ErrorProductCategorySequenceLength_ {
            get {
                return ResourceManager.GetString("ErrorProductCategorySequenceLength_", resourceCulture);
            }
        }
        
        internal static string ErrorProductComponentLegacyMemoLength_ {
            get {
                return ResourceManager.GetString("ErrorProductComponentLegacyMemoLength_", resourceCulture);
            }
        }
        
        internal static string ErrorProductComponentQuantityOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductComponentQuantityOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductDefaultBarCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorProductDefaultBarCodeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorProductDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorProductDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorProductFeeToUseLength_ {
            get {
                return ResourceManager.GetString("ErrorProductFeeToUseLength_", resourceCulture);
            }
        }
        
        internal static string ErrorProductGroupDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorProductGroupDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorProductGroupNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorProductGroupNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorProductLegacyTaxCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorProductLegacyTaxCodeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorProductLengthOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductLengthOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductMaximunQuantityOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductMaximunQuantityOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductMovementCommentLength__ {
            get {
                return ResourceManager.GetString("ErrorProductMovementCommentLength__", resourceCulture);
            }
        }
        
        internal static string ErrorProductMovementCostOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductMovementCostOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductMovementCostTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorProductMovementCostTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorProductMovementPreviousAverageCostOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductMovementPreviousAverageCostOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductMovementPreviousItemQuantityOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductMovementPreviousItemQuantityOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductMovementPreviousLastCostOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductMovementPreviousLastCostOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductMovementPreviousQuantityLinkedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductMovementPreviousQuantityLinkedOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductMovementPreviousQuantityOnHandOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductMovementPreviousQuantityOnHandOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductMovementPreviousQuantityUnlinkedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductMovementPreviousQuantityUnlinkedOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductMovementQuantityOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductMovementQuantityOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductMovementReferenceNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorProductMovementReferenceNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorProductMovementTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorProductMovementTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorProductNumberLength {
            get {
                return ResourceManager.GetString("ErrorProductNumberLength", resourceCulture);
            }
        }
        
        internal static string ErrorProductNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorProductNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorProductOrderPointOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductOrderPointOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductOtherQuantityOtherQuantityOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductOtherQuantityOtherQuantityOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductOtherQuantityTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorProductOtherQuantityTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorProductPositionLength_ {
            get {
                return ResourceManager.GetString("ErrorProductPositionLength_", resourceCulture);
            }
        }
        
        internal static string ErrorProductPriceDecimalPlaceLength_ {
            get {
                return ResourceManager.GetString("ErrorProductPriceDecimalPlaceLength_", resourceCulture);
            }
        }
        
        internal static string ErrorProductPriceQuantityOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductPriceQuantityOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostAverageCostOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostAverageCostOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostLastCostOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostLastCostOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostLegacyQuantityAvailableOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostLegacyQuantityAvailableOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostLegacyQuantityBookedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostLegacyQuantityBookedOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostLegacyQuantityExpectedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostLegacyQuantityExpectedOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostLegacyQuantityInTransitOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostLegacyQuantityInTransitOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostLegacyQuantityInvoicedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostLegacyQuantityInvoicedOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostLegacyQuantityOnHandOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostLegacyQuantityOnHandOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostLegacyQuantityOnOrderOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostLegacyQuantityOnOrderOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostLegacyQuantityPromisedBOOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostLegacyQuantityPromisedBOOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostLegacyQuantityPromisedShippedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostLegacyQuantityPromisedShippedOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostLegacyQuantityReceivedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostLegacyQuantityReceivedOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostNextCostOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostNextCostOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityBOOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityBOOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityBOOutOfRange1 {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityBOOutOfRange1", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityDemonstrationOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityDemonstrationOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityInQuotationOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityInQuotationOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityLinkedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityLinkedOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityOnHandOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityOnHandOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityOrderedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityOrderedOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityPurchasedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityPurchasedOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityPurchasedOutOfRange1 {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityPurchasedOutOfRange1", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityQuantityUndergoingRepairOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityQuantityUndergoingRepairOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityReservedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityReservedOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityUnlinkedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityUnlinkedOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductQuantityInPackageOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityInPackageOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductSearchTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorProductSearchTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorProductSearchValueLength_ {
            get {
                return ResourceManager.GetString("ErrorProductSearchValueLength_", resourceCulture);
            }
        }
        
        internal static string ErrorProductSerialNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorProductSerialNumberLength_", resourceCulture);
            }
        }
        
        internal static string ErrorProductSlotNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorProductSlotNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorProductSortKey1Length_ {
            get {
                return ResourceManager.GetString("ErrorProductSortKey1Length_", resourceCulture);
            }
        }
        
        internal static string ErrorProductSortKey2Length_ {
            get {
                return ResourceManager.GetString("ErrorProductSortKey2Length_", resourceCulture);
            }
        }
        
        internal static string ErrorProductStatusDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorProductStatusDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorProductStatusNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorProductStatusNumberLength__", resourceCulture);
            }
        }
        
        internal static string ErrorProductThicknessOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductThicknessOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorProductTypeLength_", resourceCulture);
            }
        }
        
        internal static string ErrorProductVolumeOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductVolumeOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductWeightOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductWeightOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorProductWidthOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductWidthOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorPurchaseAmountTaxLineAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseAmountTaxLineAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorPurchaseAmountTaxLineTaxCalculationAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseAmountTaxLineTaxCalculationAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorPurchaseAmountTaxLineTaxCalculationMethodLength_ {
            get {
                return ResourceManager.GetString("ErrorPurchaseAmountTaxLineTaxCalculationMethodLength_", resourceCulture);
            }
        }
        
        internal static string ErrorPurchaseAmountTaxLineTaxCreditRateOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseAmountTaxLineTaxCreditRateOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorPurchaseAmountTaxLineTaxMaximumAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseAmountTaxLineTaxMaximumAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorPurchaseAmountTaxLineTaxMinimumAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseAmountTaxLineTaxMinimumAmountOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorPurchaseAmountTaxLineTaxRateOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseAmountTaxLineTaxRateOutOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorPurchaseDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorPurchaseDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorPurchaseInvoicedStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorPurchaseInvoicedStatusLength_", resourceCulture);
            }
        }
        
        internal static string ErrorPurchaseLanguageLength_ {
            get {
                return ResourceManager.GetString("ErrorPurchaseLanguageLength_", resourceCulture);
            }
        }
        
        internal static string ErrorPurchaseLineDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorPurchaseLineDescriptionLength__", resourceCulture);
            }
        }
        
        internal static string ErrorPurchaseLinePriceDecimalPlaceLength_ {
            get {
                return ResourceManager.GetString("ErrorPurchaseLinePriceDecimalPlaceLength_", resourceCulture);
            }
        }
        
        internal static string ErrorPurchaseLinePriceOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseLinePriceOfRange", resourceCulture);
            }
        }
        
        internal static string ErrorPurchaseLinePriceOfRange1 {
            get {
                return ResourceManager.GetString("ErrorPurchaseLinePriceOfRange1", resourceCulture);
            }
        }
        
        internal static string ErrorPurchaseLineProductNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorPurchaseLineProductNumberLength_", resourceCulture);
            }
        }
    }
}
