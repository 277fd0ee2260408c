/*
 * Contract that returns the InventorySetup, optionally with all control accounts, and a
 * ProductCategory by Guid.
 */
using System;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Invoicing.Common.Shared.Contract
{
    public interface IInventoryRepository
    {
        InventorySetup FindInventorySetupInCache(bool includeAllControlAccounts);
        ProductCategory FindProductCategoryInCache(Guid productCategory);
    }
}
