/*
 * Collects the inventory module's permission keys as string constants, grouped into sub-module
 * access keys, screen keys, report keys and keys shared with the client management program.
 * Because they are const, each value is copied into every assembly that compiles against it, so
 * changing a value means rebuilding all of those callers.
 */
namespace WELMEVEX.Inv.Common
{
    /// <summary>
    /// Sécurités de l'Inventaire
    /// </summary>
    public static class InvSecurityKeys
    {
        /// <summary>
        /// This is the only key here with neither the INV_ nor the FA_ prefix.
        /// </summary>
        public const string GodMode = "WELMEVEXOnly";

        #region Accès aux sous-modules (pour rendre accessible un sous-module, il doit être permis au groupe de sécurité de l'usager)
        /// <summary>
        /// Each sub-module key ends in Mask and differs from its screen key. For example, FeeMask
        /// is "INV_FeeMask" while Fee is "INV_Fee", so granting one does not grant the other.
        /// </summary>
        public const string SegmentationMask = "INV_SegmentationMask";
        public const string SerialNumbersMask = "INV_SerialNumbersMask";
        public const string AdditionalProductsMask = "INV_AdditionalProductsMask";
        public const string ProductKitsMask = "INV_ProductKitsMask";
        public const string AccountingInventoryMask = "INV_AccountingInventoryMask";
        public const string FeeMask = "INV_FeeMask";
        public const string PromotionsMask = "INV_PromotionsMask";
        #endregion

        #region Masques
        public const string ProductCategory = "INV_ProductCategory";
        /// <summary>
        /// The stored string, not the constant name, is the key. Here the value says StartInventory
        /// while the name says InventoryStartup, so a rename must keep the string.
        /// </summary>
        public const string InventoryStartup = "INV_StartInventory";
        public const string InventorySetup = "INV_InventorySetup";
        public const string Product = "INV_Product";
        public const string ProductCost = "INV_ProductCost";
        public const string ProductRetail = "INV_ProductRetail";
        public const string ProductSegmentation = "INV_ProductSegmentation";
        public const string ProductUnit = "INV_ProductUnit";
        public const string ProductLocation = "INV_ProductLocation";
        public const string Stocktaking = "INV_Stocktaking";
        public const string SupplierProduct = "INV_SupplierProduct";
        public const string InventoryModuleMask = "INV_InventoryModuleMask";
        public const string Purchase = "INV_Purchase";
        public const string PurchaseReception = "INV_PurchaseReception";
        public const string Utilities = "INV_Utilities";
        public const string Fee = "INV_Fee";
        public const string Promotions = "INV_Promotions";
        public const string DeactivateInventoryModule = "INV_DeactivateInventoryModule";
        #endregion

        #region Rapports
        public const string ProductListReport = "INV_ProductListReport";
        public const string ProductValueReport = "INV_ProductValueReport";
        public const string InventoryClosingReportTransfert = "INV_InventoryClosingReportTransfert";
        public const string InventoryClosingReport = "INV_InventoryClosingReport";
        public const string ProductCategoryListReport = "INV_ProductCategoryListReport";
        public const string InventoryAnalysisReport = "INV_InventoryAnalysisReport";
        public const string SerialNumbersReport = "INV_SerialNumbersReport";
        public const string ProductMovementReport = "INV_ProductMovementReport";
        /// <summary>
        /// The value uses the plural Purchases. Several report keys differ from their names like
        /// this (PurchaseJournal, AdjustmentPrices, GoodsToPurchaseReport,
        /// SupplierProductListReport), so copy values rather than rebuilding them from names.
        /// </summary>
        public const string PurchaseReport = "INV_PurchasesReport";
        public const string PurchaseJournal = "INV_PurchasesJournal";
        public const string AdjustmentPrices = "INV_PriceAdjustment";
        public const string GoodsToPurchaseReport = "INV_GoodsToBePurchasedReport";
        public const string GoodsNotReceivedReport = "INV_GoodsNotReceivedReport";
        public const string StockValueReport = "INV_StockValueReport";
        public const string SupplierProductListReport = "INV_SuppliersProductsListReport";
        public const string PrintProductLabels = "INV_PrintProductLabels";
        public const string AdditionalProductsReport = "INV_AdditionalProductsReport";
        #endregion

        #region Intéraction programme gestion client
        /// <summary>
        /// These keys carry the FA_ prefix instead of INV_. They cover quotation, open order and
        /// delivery slip access from the inventory side.
        /// </summary>
        public const string Quotation = "FA_Quotation";
        public const string OpenOrder = "FA_OpenOrder";
        public const string DeliverySlip = "FA_DeliverySlip";
        #endregion
    }
}
