/*
 * Carries the accounts, product movements and balances for an inventory closing report as one
 * plain settable container.
 */
using WELMEVEX.Galvitix.PocoContext;
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.InventoryClosingReport
{
    public class InventoryClosingReportMovementList
    {
        public IEnumerable<Account> Accounts { get; set; }

        public IEnumerable<ProductMovement> ProductMovements { get; set; }

        public List<InventoryClosingReportBalance> Balances { get; set; }
    }
}
