/*
 * Name of the standard validation rule set, as a constant string.
 */
namespace WELMEVEX.Core.Validation
{
    public class ValidationRulesSets
    {
        public const string Standard = "ValidationStandardRuleset";
    }
}
