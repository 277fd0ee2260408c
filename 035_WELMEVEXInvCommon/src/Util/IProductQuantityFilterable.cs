/*
 * Two flags for excluding products with zero or below-zero quantity.
 */
namespace WELMEVEX.Inv.Common.Util
{
    public interface IProductQuantityFilterable
    {
        bool ExcludeZeroQuantityProduct { get; set; }
        bool ExcludeBelowZeroQuantityProduct { get; set; }
    }
}
