namespace WELMEVEX.Galvitix.PocoContext.Properties {
    
    
    internal partial class Resources {
        
        internal static string ErrorPricingListItemPriceOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPricingListItemPriceOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPricingListItemPricingCalculationLength_ {
            get {
                return ResourceManager.GetString("ErrorPricingListItemPricingCalculationLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPricingListItemPricingCostLength_ {
            get {
                return ResourceManager.GetString("ErrorPricingListItemPricingCostLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPricingListItemSoldQuantityOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPricingListItemSoldQuantityOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPricingListItemTotalQuantityOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPricingListItemTotalQuantityOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPricingListMaximumProfitMarginOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPricingListMaximumProfitMarginOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPricingListMinimumProfitMarginOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPricingListMinimumProfitMarginOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPricingListNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorPricingListNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPricingListOrderOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPricingListOrderOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPricingListTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorPricingListTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductCategoryDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorProductCategoryDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductCategoryNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorProductCategoryNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductCategoryPriceDecimalPlaceLength_ {
            get {
                return ResourceManager.GetString("ErrorProductCategoryPriceDecimalPlaceLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductCategorySequenceLength_ {
            get {
                return ResourceManager.GetString("ErrorProductCategorySequenceLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductComponentLegacyMemoLength_ {
            get {
                return ResourceManager.GetString("ErrorProductComponentLegacyMemoLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductComponentQuantityOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductComponentQuantityOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductDefaultBarCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorProductDefaultBarCodeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorProductDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductFeeToUseLength_ {
            get {
                return ResourceManager.GetString("ErrorProductFeeToUseLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductGroupDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorProductGroupDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductGroupNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorProductGroupNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductLegacyTaxCodeLength_ {
            get {
                return ResourceManager.GetString("ErrorProductLegacyTaxCodeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductLengthOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductLengthOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductMaximunQuantityOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductMaximunQuantityOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductMovementCommentLength__ {
            get {
                return ResourceManager.GetString("ErrorProductMovementCommentLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductMovementCostOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductMovementCostOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductMovementCostTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorProductMovementCostTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductMovementPreviousAverageCostOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductMovementPreviousAverageCostOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductMovementPreviousItemQuantityOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductMovementPreviousItemQuantityOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductMovementPreviousLastCostOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductMovementPreviousLastCostOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductMovementPreviousQuantityLinkedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductMovementPreviousQuantityLinkedOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductMovementPreviousQuantityOnHandOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductMovementPreviousQuantityOnHandOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductMovementPreviousQuantityUnlinkedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductMovementPreviousQuantityUnlinkedOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductMovementQuantityOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductMovementQuantityOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductMovementReferenceNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorProductMovementReferenceNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductMovementTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorProductMovementTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductNumberLength {
            get {
                return ResourceManager.GetString("ErrorProductNumberLength", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorProductNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductOrderPointOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductOrderPointOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductOtherQuantityOtherQuantityOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductOtherQuantityOtherQuantityOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductOtherQuantityTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorProductOtherQuantityTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductPositionLength_ {
            get {
                return ResourceManager.GetString("ErrorProductPositionLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductPriceDecimalPlaceLength_ {
            get {
                return ResourceManager.GetString("ErrorProductPriceDecimalPlaceLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductPriceQuantityOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductPriceQuantityOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostAverageCostOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostAverageCostOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostLastCostOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostLastCostOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostLegacyQuantityAvailableOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostLegacyQuantityAvailableOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostLegacyQuantityBookedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostLegacyQuantityBookedOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostLegacyQuantityExpectedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostLegacyQuantityExpectedOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostLegacyQuantityInTransitOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostLegacyQuantityInTransitOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostLegacyQuantityInvoicedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostLegacyQuantityInvoicedOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostLegacyQuantityOnHandOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostLegacyQuantityOnHandOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostLegacyQuantityOnOrderOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostLegacyQuantityOnOrderOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostLegacyQuantityPromisedBOOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostLegacyQuantityPromisedBOOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostLegacyQuantityPromisedShippedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostLegacyQuantityPromisedShippedOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostLegacyQuantityReceivedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostLegacyQuantityReceivedOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostNextCostOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostNextCostOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityBOOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityBOOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityBOOutOfRange1 {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityBOOutOfRange1", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityDemonstrationOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityDemonstrationOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityInQuotationOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityInQuotationOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityLinkedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityLinkedOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityOnHandOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityOnHandOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityOrderedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityOrderedOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityPurchasedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityPurchasedOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityPurchasedOutOfRange1 {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityPurchasedOutOfRange1", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityQuantityUndergoingRepairOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityQuantityUndergoingRepairOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityReservedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityReservedOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityCostQuantityUnlinkedOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityCostQuantityUnlinkedOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductQuantityInPackageOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductQuantityInPackageOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductSearchTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorProductSearchTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductSearchValueLength_ {
            get {
                return ResourceManager.GetString("ErrorProductSearchValueLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductSerialNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorProductSerialNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductSlotNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorProductSlotNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductSortKey1Length_ {
            get {
                return ResourceManager.GetString("ErrorProductSortKey1Length_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductSortKey2Length_ {
            get {
                return ResourceManager.GetString("ErrorProductSortKey2Length_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductStatusDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorProductStatusDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductStatusNumberLength__ {
            get {
                return ResourceManager.GetString("ErrorProductStatusNumberLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductThicknessOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductThicknessOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductTypeLength_ {
            get {
                return ResourceManager.GetString("ErrorProductTypeLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductVolumeOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductVolumeOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductWeightOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductWeightOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorProductWidthOutOfRange {
            get {
                return ResourceManager.GetString("ErrorProductWidthOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPurchaseAmountTaxLineAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseAmountTaxLineAmountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPurchaseAmountTaxLineTaxCalculationAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseAmountTaxLineTaxCalculationAmountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPurchaseAmountTaxLineTaxCalculationMethodLength_ {
            get {
                return ResourceManager.GetString("ErrorPurchaseAmountTaxLineTaxCalculationMethodLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPurchaseAmountTaxLineTaxCreditRateOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseAmountTaxLineTaxCreditRateOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPurchaseAmountTaxLineTaxMaximumAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseAmountTaxLineTaxMaximumAmountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPurchaseAmountTaxLineTaxMinimumAmountOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseAmountTaxLineTaxMinimumAmountOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPurchaseAmountTaxLineTaxRateOutOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseAmountTaxLineTaxRateOutOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPurchaseDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorPurchaseDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPurchaseInvoicedStatusLength_ {
            get {
                return ResourceManager.GetString("ErrorPurchaseInvoicedStatusLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPurchaseLanguageLength_ {
            get {
                return ResourceManager.GetString("ErrorPurchaseLanguageLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPurchaseLineDescriptionLength__ {
            get {
                return ResourceManager.GetString("ErrorPurchaseLineDescriptionLength__", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPurchaseLinePriceDecimalPlaceLength_ {
            get {
                return ResourceManager.GetString("ErrorPurchaseLinePriceDecimalPlaceLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPurchaseLinePriceOfRange {
            get {
                return ResourceManager.GetString("ErrorPurchaseLinePriceOfRange", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPurchaseLinePriceOfRange1 {
            get {
                return ResourceManager.GetString("ErrorPurchaseLinePriceOfRange1", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
        
        internal static string ErrorPurchaseLineProductNumberLength_ {
            get {
                return ResourceManager.GetString("ErrorPurchaseLineProductNumberLength_", cdaa3ed6fe19583a2c7a1ae79d74efc53);
            }
        }
    }
}
