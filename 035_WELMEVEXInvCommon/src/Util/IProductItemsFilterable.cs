/*
 * Filter settings for product items. The contract exposes include and item filter strings, a list
 * of specification value filters and a scope string.
 */
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Util
{
   public interface IProductItemsFilterable
    {
        string IncludeProductItemFilter { get; set; }
        string ProductItemFilter { get; set; }
        IList<SpecificationValueFilter> SpecificationValueFilters { get; set; }
        string SpecificationValueFilterScope { get; set; }
    }
}
