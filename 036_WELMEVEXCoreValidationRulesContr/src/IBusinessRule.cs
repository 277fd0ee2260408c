namespace WELMEVEX.Core.Validation.Rules.Contract
{
    /// <summary>
    ///     Interface used to create business validation rules.
    ///     If the validation is against a specific property (always recommended)
    ///     USE "IPropertyBusinessRule"
    /// </summary>
    public interface IBusinessRule
    {
        /// <summary>
        /// Shared by every rule kind, so callers can report failures without knowing the validated
        /// type.
        /// </summary>
        string ErrorMessage { get; set; }
    }
}
