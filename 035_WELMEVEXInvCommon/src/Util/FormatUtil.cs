/*
 * Builds .NET custom numeric format strings for quantities and amounts, and resets a filter
 * context to its defaults. GetAmountStringFormat maps a decimal-place code to
 * CustomProductAmountFormat with four decimal positions, and varies only how many of them are
 * forced. ToFormatString wraps any such pattern as "{0:pattern}" so it can be passed to
 * string.Format. SpecificationFilterMode only holds string constants.
 */
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;
using System.Text;

namespace WELMEVEX.Inv.Common.Util
{
    public class SpecificationFilterMode : SysEnumBase<SpecificationFilterMode>
    {
        public const string AllSpecifications = "A0201C203_cbAllItem";

        public const string OneSpecification = "A0201C204_cbOneItem";

        public const string ExcludeItems = "A0201C205_cbExcludeItem";
    }

    public class ProductItemsFilterHelper
    {
        /// <summary>
        /// Writes a fixed set of defaults into the context and overwrites what was there before.
        /// The list always gets three new filters. Each new filter has a default SpecificationId,
        /// which SpecificationValueFilter.Validate treats as a pass, so all three filters accept
        /// every product until they are filled in.
        /// </summary>
        public void InitializeFilters(IProductItemsFilterable filtersContext)
        {
            filtersContext.IncludeProductItemFilter = IncludeProductItemsFilter.IgnoreItems;
            filtersContext.ProductItemFilter = ProductItemsFilter.AllItems;
            filtersContext.SpecificationValueFilters = new System.Collections.Generic.List<SpecificationValueFilter>
            {
                new SpecificationValueFilter(),
                new SpecificationValueFilter(),
                new SpecificationValueFilter()
            };
            filtersContext.SpecificationValueFilterScope = SpecificationValuesFilter.AllSpecifications;
        }
    }

    public static class FormatUtil
    {
        public static string CustomProductQuantityFormat()
        {
            // The group separators and the five optional decimals mean 1234.5 is shown as
            // "1,234.5" under the current culture.
            return "###,###,###,##0.#####";
        }

        /// <summary>
        /// The first padUntil decimal positions are forced zeros and the rest, up to precision, are
        /// optional. For example, (4, 2) builds "###,###,###,##0.00##", so 3.1 shows as "3.10".
        /// When padUntil is precision or more, every position is a zero. When precision is 0 or
        /// less, the loop adds nothing and the pattern ends at the decimal point.
        /// </summary>
        public static string CustomProductAmountFormat(int precision, int padUntil)
        {
            StringBuilder formatString = new StringBuilder("###,###,###,##0.");
            for (int i = 0; i < precision; i++)
            {
                formatString.Append(i < padUntil ? "0" : "#");
            }
            return formatString.ToString();
        }

        public static string GetAmountStringFormat()
        {
            return GetAmountStringFormat("030_TWO");
        }

        /// <summary>
        /// The codes are matched exactly, case included. Any code not in the list, including null,
        /// falls through to the same pattern as "010_ZERO", which is "###,###,###,##0.####".
        /// </summary>
        public static string GetAmountStringFormat(string decimalPlace)
        {
            switch (decimalPlace)
            {
                case "010_ZERO":
                    return CustomProductAmountFormat(4, 0);
                case "020_ONE":
                    return CustomProductAmountFormat(4, 1);
                case "030_TWO":
                    return CustomProductAmountFormat(4, 2);
                case "040_THREE":
                    return CustomProductAmountFormat(4, 3);
                case "050_FOUR":
                    return CustomProductAmountFormat(4, 4);
                default:
                    return CustomProductAmountFormat(4, 0);
            }
        }

        /// <summary>
        /// This is an extension method on string. For example, "0.00".ToFormatString() returns
        /// "{0:0.00}".
        /// </summary>
        public static string ToFormatString(this string format)
        {
            return "{0:" + format + "}"; 
        }
    }
}
