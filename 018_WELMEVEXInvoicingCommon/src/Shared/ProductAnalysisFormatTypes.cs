/*
 * Lists product analysis output formats as string constants: table, chart or both, on SysEnumBase.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class ProductAnalysisFormatTypes : SysEnumBase<ProductAnalysisFormatTypes>
    {
        public const string Table = "100_TABLE";
        public const string Chart = "200_CHART";
        public const string Both = "300_BOTH";
    }
}
