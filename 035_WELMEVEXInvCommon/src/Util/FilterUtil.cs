/*
 * Declares three option sets as classes that derive from SysEnumBase, each with its own class as
 * the type argument. Each option is a public string constant. The filter helper and FormatUtil use
 * these constants as default filter choices.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Inv.Common.Util
{
    public class IncludeProductItemsFilter : SysEnumBase<IncludeProductItemsFilter>
    {
        /// <summary>
        /// The three constants of this class are the choices for how product items are treated. The
        /// helper picks IgnoreItems as the default.
        /// </summary>
        public const string IgnoreItems = "A0236C010_IgnoreProductItems";

        public const string IncludeItems = "A0236C010_IncludeProductItems";

        public const string DetailItems = "A0236C010_DetailedProductItems";
    }

    public class ProductItemsFilter : SysEnumBase<ProductItemsFilter>
    {
        /// <summary>
        /// AllItems is the default that the filter helper assigns.
        /// </summary>
        public const string AllItems = "A0236C016_IncludeAllProductItems";

        public const string ActiveItems = "A0236C016_IncludeActiveProductItems";

        public const string InactiveItems = "A0236C016_IncludeInactiveProductItems";
    }

    public class SpecificationValuesFilter : SysEnumBase<SpecificationValuesFilter>
    {
        /// <summary>
        /// The filter helper assigns AllSpecifications as the default scope for specification
        /// values.
        /// </summary>
        public const string AllSpecifications = "A0236C017_IncludeAllSpecifications";

        public const string OneSpecification = "A0236C017_IncludeOneSpecification";
    }
}
