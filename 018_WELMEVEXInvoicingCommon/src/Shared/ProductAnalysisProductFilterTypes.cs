/*
 * Holds string constants for filtering product analysis by product state: active, inactive or all,
 * built on SysEnumBase.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class ProductAnalysisProductFilterTypes : SysEnumBase<ProductAnalysisProductFilterTypes>
    {
        public const string ActiveProducts = "100_ACTIVE_PRODUCTS";
        public const string InactiveProducts = "200_INACTIVE_PRODUCTS";
        public const string AllProducts = "300_ALL_PRODUCTS";
    }
}
