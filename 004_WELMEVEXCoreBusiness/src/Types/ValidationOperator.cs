namespace WELMEVEX.Core.Validation.Rules.Types
{
    /// <summary>
    /// How ValidateCompareUpdate compares the modified value with the stored one (modified
    /// against stored: Greater means the new value is the larger).
    /// </summary>
    public enum ValidationOperator
    {
        Equal,
        Different,
        Greater,
        GreaterOrEqual,
        Minor,
        MinorOrEqual,
    }
}
