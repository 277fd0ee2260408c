namespace WELMEVEX.Inv.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using WELMEVEX.Galvitix.PocoContext;

    /// <summary>
    /// Purchase Amount Tax Line Extensions.
    /// </summary>
    public static class PurchaseAmountTaxLineExtension
    {
        /// <summary>
        /// Gets PurchaseTaxLine.
        /// </summary>
        /// <param name="purchaseAmountTaxLine">The purchase amount tax lines.</param>
        /// <param name="purchaseTaxLines">The purchase tax lines.</param>
        /// <returns>Purchase Tax Line.</returns>
        public static PurchaseTaxLine GetPurchaseTaxLine(this PurchaseAmountTaxLine purchaseAmountTaxLine, IEnumerable<PurchaseTaxLine> purchaseTaxLines)
        {
            // Single throws when no tax line, or more than one, has the referenced Id, so the list
            // must hold exactly one match.
            return purchaseTaxLines.Single(taxLine => taxLine.Id == purchaseAmountTaxLine.PurchaseTaxLineId);
        }
    }
}
