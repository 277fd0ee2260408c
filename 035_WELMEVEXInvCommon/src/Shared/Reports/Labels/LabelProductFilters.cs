using WELMEVEX.Core.Poco;

namespace WELMEVEX.Inv.Common.Shared.Reports.Labels
{
    /// <summary>Filter mode used to determine the list of products to be printed.</summary>
    public class LabelProductFilters : SysEnumBase<LabelProductFilters>
    {
        /// <summary>Only segmented products.</summary>
        public const string Products = "A0344C019_lblProducts";
        /// <summary>Only unsegmented products items and products.</summary>
        public const string ProductItems = "A0344C019_lblItems";
        /// <summary>Segmented and unsegmented products.</summary>
        public const string ProductsAndItems = "A0344C019_lblProductsAndItems";
        /// <summary>Filter unsegmented products with unsegmented items.</summary>
        public const string NonSegmentedProductsAndItems = "A0344C019_lblProductsUnsegmentedWithItem";
    } 
}
