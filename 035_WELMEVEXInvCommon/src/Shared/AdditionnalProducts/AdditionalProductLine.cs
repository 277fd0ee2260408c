/*
 * Adds printing and report-total inclusion flags to a product line.
 */
namespace WELMEVEX.Inv.Common.Shared.AdditionnalProducts
{
    public class AdditionalProductLine : ProductLine
    {
        public bool IsPrintable { get; set; }
        public bool IsIncluded { get; set; }
    }
}
