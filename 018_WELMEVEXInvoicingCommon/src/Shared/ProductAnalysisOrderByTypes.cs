/*
 * Gives the two product analysis sort choices, best or worst, as string constants.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class ProductAnalysisOrderByTypes : SysEnumBase<ProductAnalysisOrderByTypes>
    {
        public const string Best = "100_BEST";
        public const string Worst = "200_WORST";
    }
}
