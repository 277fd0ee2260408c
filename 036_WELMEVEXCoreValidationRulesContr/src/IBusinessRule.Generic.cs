namespace WELMEVEX.Core.Validation.Rules.Contract
{
    /// <summary>
    ///     Interface used to create business validation rules.
    ///     If the validation is against a specific property (always recommended)
    ///     USE "IPropertyBusinessRule"
    /// </summary>
    public interface IBusinessRule<in TPoco>: IBusinessRule
    {
        /// <summary>
        ///     Validates the received data.
        /// </summary>
        /// <param name="modifiedData"> The modified data. </param>
        /// <returns> Return "FALSE" if the validation fails. If the validation fails, "ErrorMessage" property will be filled. </returns>
        bool Validate(TPoco modifiedData);
    }
}
