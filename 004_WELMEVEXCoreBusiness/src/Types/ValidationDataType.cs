namespace WELMEVEX.Core.Validation.Rules.Types
{
    /// <summary>
    /// The type ValidateCompareUpdate parses both values to before comparing them.
    /// </summary>
    public enum ValidationDataType
    {
        String,
        Int,
        Double,
        Decimal,
        DateTime,
    }
}
