/*
 * String tokens for building data conditions. The logical operators use C-style && and ||, while
 * the comparisons use single = and <> for inequality, so code matching these tokens depends on
 * their exact text.
 */
namespace WELMEVEX.Inv.Common.Shared.Reports.InventoryAnalysisReport
{
    public static class DataConditionHelper
    {
        public const string LogicalAnd = "&&";

        public const string LogicalOr = "||";

        public const string EqualOperator = "=";

        public const string DistinctOperator = "<>";

        public const string IsEqualOrLessThenOperator = "<=";

        public const string IsEqualOrGreaterThenOperator = ">=";

        public const string IsGreaterThenOperator = ">";

        public const string IsLessThenOperator = "<";
    }
}
