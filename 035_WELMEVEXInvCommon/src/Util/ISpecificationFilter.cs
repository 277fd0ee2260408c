/*
 * Specification filter state: a product-item flag, a mode string and a list of value filters.
 * ChildHasBeenChanged has the PropertyChangedEventHandler signature, so it can be subscribed
 * directly to a child's PropertyChanged event.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace WELMEVEX.Inv.Common.Util
{
    public interface ISpecificationFilter
    {
        bool IsFilteringProductItem { get; set; }

        string SpecificationFilterMode { get; set; }
        IList<SpecificationValueFilter> SpecificationValueFilters { get; set; }

        void ChildHasBeenChanged(object sender, PropertyChangedEventArgs e);
    }
   
}
