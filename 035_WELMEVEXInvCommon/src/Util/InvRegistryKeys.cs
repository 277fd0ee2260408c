/*
 * Implicitly numbered registry keys, so regions do not affect the values: InvOtherReportsReg is 5,
 * and inserting a member shifts every later value.
 */
namespace WELMEVEX.Inv.Common.Util
{
    public enum InvRegistryKeys
    {
        InvProductListReg,
        InventoryValueReg,
        InvProductCategoryListReg,
        #region Horizon 3.3 : SPRINT 2 (Filtres CM)
        InvLabelListReg,
        #endregion
        #region Horizon 3.5 : SPRINT 7 (Étiquettes PAF)
        InvPurchaseOrderReg,
        #endregion
        InvOtherReportsReg
    }
}
