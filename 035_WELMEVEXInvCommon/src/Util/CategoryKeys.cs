/*
 * Implicitly numbered category keys, so inserting a member renumbers the ones after it.
 */
namespace WELMEVEX.Inv.Common.Util
{
    public enum CategoryKeys
    {
        InvReportCategory,
        InvLabelCategory,
        InvPurchaseCategory
    }
}
