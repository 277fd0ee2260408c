#region


#endregion

namespace WELMEVEX.CRM.Common.Shared.Reports.Util
{
    /// <summary>
    /// Allows to define what happens when double clicking on a field in a report
    /// </summary>
    public enum ReportDrillDownTargetTypes
    {
        /// <summary>
        /// None means double-clicking the field opens nothing.
        /// </summary>
        None,
        Product,
        ProductCategory,
        Supplier,
        SupplierProduct,
        Unit,
        Location,
        Segment,
        Specification,
        Sale,
        Purchase,
        Order
    }
}
