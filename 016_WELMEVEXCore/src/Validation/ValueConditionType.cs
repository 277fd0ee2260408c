namespace WELMEVEX.Core.Validation
{
    /// <summary>
    /// Specifies how a validator treats a value that is null or empty.
    /// </summary>
    public enum ValueConditionType
    {
        /// <summary>
        /// A null or empty value passes validation.
        /// </summary>
        NullOrEmpty = 0,

        /// <summary>
        /// A value is required.
        /// </summary>
        Required = 1,
    }
}
