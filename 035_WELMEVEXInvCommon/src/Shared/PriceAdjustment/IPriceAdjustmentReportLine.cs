namespace WELMEVEX.Inv.Common.Shared.PriceAdjustment
{
    /// <summary>
    /// Marks the product and supplier product rows of a price adjustment report.
    /// </summary>
    public interface IPriceAdjustmentReportLine
    {
    }
}
