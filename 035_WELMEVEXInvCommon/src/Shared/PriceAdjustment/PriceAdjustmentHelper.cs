/*
 * Sorts price adjustment operation codes, passed as plain strings, so callers can tell sale-price
 * operations from cost-price ones, cancellations from other operations, and profit adjustments
 * from raises or drops. Each check is an exact, case-sensitive string match against fixed codes,
 * and no state is kept between calls. A null code throws on its first Equals call.
 */
namespace WELMEVEX.Inv.Common.Shared.PriceAdjustment
{
    /// <summary>
    /// Fournit des méthodes utilitaires pour le processus de l'ajustement des prix de vente / d'achat.
    /// </summary>
    public class PriceAdjustmentHelper
    {
        public PriceAdjustmentHelper() { }

        /// <summary>
        /// Returns true for six codes and false for four cost codes. Both profit adjustment codes
        /// count as sale-price operations, including the one whose name mentions cost price.
        /// </summary>
        public static bool IsSalesPriceAdjustmentOperation(string operation)
        {
            if (operation.Equals("A0239C004_cbAdjustCostPrice") ||
                operation.Equals("A0239C004_cbAdjustSalePrice") ||
                operation.Equals("A0239C004_cbCancelRaiseSalePrice") ||
                operation.Equals("A0239C004_cbCancelDropSalePrice") ||
                operation.Equals("A0239C004_cbRaiseSalePrice") ||
                operation.Equals("A0239C004_cbDropSalePrice"))
                return true;

            if (operation.Equals("A0239C004_cbCancelRaiseCostPrice") ||
                operation.Equals("A0239C004_cbCancelDropCostPrice") ||
                operation.Equals("A0239C004_cbRaiseCostPrice") ||
                operation.Equals("A0239C004_cbDropCostPrice"))
                return false;

            // Any code outside the ten listed ends here, so an unknown code raises an exception
            // rather than returning false.
            throw new System.Exception("Wrong type of the price adjustment operation.");
        }

        /// <summary>
        /// Unlike the sale-price check, an unknown code simply returns false here.
        /// </summary>
        public static bool IsCancelOperation(string operation)
        {
            if (operation.Equals("A0239C004_cbCancelRaiseCostPrice") ||
                operation.Equals("A0239C004_cbCancelRaiseSalePrice") ||
                operation.Equals("A0239C004_cbCancelDropCostPrice") ||
                operation.Equals("A0239C004_cbCancelDropSalePrice"))
                return true;

            return false;
        }

        /// <summary>
        /// Only the two adjust codes match; raise, drop and cancel codes return false.
        /// </summary>
        public static bool IsAdjustProfitOperation(string operation)
        {
            if (operation.Equals("A0239C004_cbAdjustCostPrice") ||
                operation.Equals("A0239C004_cbAdjustSalePrice"))
                return true;

            return false;
        }

        /// <summary>
        /// Indique s'il faut ajuster le coût moyen ou le dernier coût selon la configuration
        /// du processus d'ajustement.
        /// </summary>
        public static bool IsAdjustingNextCost(PriceAdjustmentSetupContext context)
        {
            // Both conditions must hold: with costing updates off, a next-cost setting still gives
            // false. The == comparison is ordinal, so a null or differently cased value gives
            // false.
            return context.IsUpdatingCosting && context.ApplyToCostType == "A0239C006_cbCostingNext";
        }
    }
}
