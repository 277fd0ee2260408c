/*
 * Defines product analysis column choices as string constants, each a numeric prefix plus an
 * upper-case name.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class ProductAnalysisColumnTypes : SysEnumBase<ProductAnalysisColumnTypes>
    {
        public const string Quantity = "100_QUANTITY";
        public const string Sales = "200_SALES";
        public const string Profit = "300_PROFIT";
    }
}
