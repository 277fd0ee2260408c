/*
 * Comparison operator codes for conditions, from Equal at 010 to StartWith at 090, with None at
 * 000.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class ConditionOperator : SysEnumBase<ConditionOperator>
    {
        public const string None = "000_NONE";
        public const string Equal = "010_EQUAL";
        public const string Include = "020_INCLUDE";
        public const string LessThan = "030_LESS_THAN";
        public const string LessThanOrEqual = "040_LESS_THAN_OR_EQUAL";
        public const string MoreThan = "050_MORE_THAN";
        public const string MoreThanOrEqual = "060_MORE_THAN_OR_EQUAL";
        /// <summary>
        /// The negations NotEqual and NotInclude sit at 070 and 080, not beside Equal and Include.
        /// </summary>
        public const string NotEqual = "070_NOT_EQUAL";
        public const string NotInclude = "080_NOT_INCLUDE";
        public const string StartWith = "090_START_WITH";
    }
}
