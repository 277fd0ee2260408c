/*
 * Derives purchase-level flags and statuses from a purchase and its lines. CalculateIsBO decides a
 * line's back-order flag from the supplier, product and category flags. The two Evaluate methods
 * scan the lines, ignoring shipping and comment lines, and return one of three status codes whose
 * numeric prefixes sort them as all, partial, none.
 */
namespace WELMEVEX.Inv.Common
{
    using System;
    using System.Linq;
    using WELMEVEX.Galvitix.PocoContext;

    /// <summary>
    /// Purchase Helper.
    /// </summary>
    public static class PurchaseHelper
    {
        /// <summary>
        /// Calculate IsBO value.
        /// </summary>
        /// <param name="purchase">Purchase.</param>
        /// <param name="currentPurchaseLine">Current PurchaseLine.</param>
        /// <param name="isMultiCategory">Indicates whether there is multi category or not.</param>
        /// <returns>IsBO Value.</returns>
        public static bool CalculateIsBO(Purchase purchase, PurchaseLine currentPurchaseLine, bool isMultiCategory)
        {
            bool ret = false;
            // A missing supplier, or a supplier without the flag, yields false whatever the
            // product says.
            if (purchase.Supplier != null && purchase.Supplier.IsBO)
            {
                if (currentPurchaseLine.Product.State == WELMEVEX.Core.Poco.ObjectState.Created)
                {
                    // A product still in Created state takes the supplier's value, which is always
                    // true at this point.
                    ret = purchase.Supplier.IsBO;
                }
                else
                {
                    if (currentPurchaseLine.Product.IsBO)
                    {
                        ret = true;
                        if (isMultiCategory)
                        {
                            // The category's flag replaces true only when there are multiple
                            // categories and the product is marked to follow its category; for
                            // example, a category with IsBO false gives false.
                            if (currentPurchaseLine.Product.IsBOFromCategory)
                            {
                                ret = currentPurchaseLine.ProductCategory.IsBO;
                            }
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// To calculate Received Status.
        /// </summary>
        /// <param name="item">Purchase.</param>
        /// <returns>Quantity.</returns>
        public static string EvaluateReceivedStatus(Purchase item)
        {
            var purLines = item.PurchaseLines.Where(line => !line.IsShipping
                        && !line.IsComment);

            // An empty filtered list, or lines none of which has a received quantity, counts as
            // not received.
            if (!purLines.Any() || purLines.All(line => !line.QuantityReceived.HasValue))
            {
                return "300_NOTRECEIVED";
            }
            else if (purLines.All(line => (line.QuantityReceived.HasValue
                            && ((!line.IsBO)
                                || line.QuantityReceived >= line.QuantityPurchased
                                || (Math.Sign(line.QuantityPurchased.Value) != Math.Sign(line.QuantityReceived.Value)
                                    && line.QuantityReceived.Value != decimal.Zero)))))
            {
                // Reached when every line has a received quantity and is either not back-ordered,
                // received in full, or received with the opposite nonzero sign. For example, a
                // back-ordered line purchased 10 with 4 received keeps the purchase partial, while
                // the same line without IsBO counts as done.
                return "100_ALLRECEIVED";
            }
            else
            {
                return "200_PARTIALLYRECEIVED";
            }
        }

        /// <summary>
        /// To calculate Invoiced Status.
        /// </summary>
        /// <param name="item">Purchase.</param>
        /// <returns>Quantity.</returns>
        public static string EvaluateInvoicedStatus(Purchase item)
        {
            var purLines = item.PurchaseLines.Where(line => !line.IsShipping
                        && !line.IsComment);

            // A zero charge counts the same as no charge here, unlike the received check, where
            // any value counts.
            if (!purLines.Any() || purLines.All(line => !line.QuantityCharged.HasValue || line.QuantityCharged == decimal.Zero))
            {
                return "300_NOTINVOICED";
            }
            else if (purLines.All(line => line.QuantityCharged.HasValue && (Math.Abs(line.QuantityCharged.Value) >= Math.Abs(line.QuantityPurchased.Value))))
            {
                // Compares magnitudes, so a line purchased -3 and charged -3 or -5 is fully
                // invoiced; a single line charged 2 of 10 makes the whole purchase partial.
                return "100_ALLINVOICED";
            }
            else
            {
                return "200_PARTIALLYINVOICED";
            }
        }
    }
}
