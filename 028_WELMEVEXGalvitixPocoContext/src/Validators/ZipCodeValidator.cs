namespace WELMEVEX.Galvitix.PocoContext.Validators
{
    using System.Text.RegularExpressions;
    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// Class ZipCodeValidator.
    /// </summary>
    [ConfigurationElementType(typeof(WELMEVEX.Galvitix.PocoContext.Configuration.ZipCodeValidatorData))]
    public class ZipCodeValidator : PropertyComparisonValidator
    {
        private readonly ValueAccess _valueAccess;

        /// <summary>
        /// Initializes a new instance of the <see cref="ZipCodeValidator" /> class.
        /// </summary>
        /// <param name="valueAccess">The value access.</param>
        public ZipCodeValidator(ValueAccess valueAccess)
            : this(valueAccess, false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ZipCodeValidator" /> class.
        /// </summary>
        /// <param name="valueAccess">The value access.</param>
        /// <param name="negated">if set to <c>true</c> [negated].</param>
        public ZipCodeValidator(ValueAccess valueAccess, bool negated)
            : base(valueAccess, ComparisonOperator.Equal, negated)
        {
            this._valueAccess = valueAccess;
        }

        /// <summary>
        /// Does the validate.
        /// </summary>
        /// <param name="objectToValidate">The object to validate.</param>
        /// <param name="currentTarget">The current target.</param>
        /// <param name="key">The key.</param>
        /// <param name="validationResults">The validation results.</param>
        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            object value;
            string valueAccessFailureMessage;

            // If the compared property cannot be read, no format check runs and no result is
            // logged.
            if (this._valueAccess.GetValue(currentTarget, out value, out valueAccessFailureMessage))
            {
                // The compared property may hold a Country or a plain value; a Country is matched
                // by its ISO code, anything else by its text, and null by an empty code that falls
                // to the default rule.
                Country country = value as Country;
                string code = value == null
                                  ? ""
                                  : (country == null ? value.ToString() : country.ISOCode);

                switch (code)
                {
                    // Five digits with an optional four-digit suffix, for example "12345" or
                    // "12345-6789".
                    case "US":
                        // The cast throws if the validated member is not a string.
                        this.DoValidate((string)objectToValidate, currentTarget, key, validationResults, "^[0-9]{5}(-[0-9]{4})?$");
                        break;
                    case "CA":
                        // Six characters alternating letter and digit with no space, for example
                        // "A1B2C3"; a spaced form such as "A1B 2C3" fails.
                        this.DoValidate((string)objectToValidate, currentTarget, key, validationResults, @"^[a-zA-Z]\d[a-zA-Z]\d[a-zA-Z]\d$");
                        break;
                    default:
                        // Any other country needs at least one letter or digit, with only letters,
                        // digits, spaces and hyphens allowed.
                        this.DoValidate((string)objectToValidate, currentTarget, key, validationResults, "^[ -]*[A-Za-z0-9][A-Za-z0-9 -]*$");
                        break;
                }
            }

        }

        /// <summary>
        /// Does the validate.
        /// </summary>
        /// <param name="objectToValidate">To validate.</param>
        /// <param name="currentTarget">The current target.</param>
        /// <param name="key">The key.</param>
        /// <param name="validationResults">The validation results.</param>
        /// <param name="regEx">The reg ex.</param>
        protected void DoValidate(string objectToValidate, object currentTarget, string key, ValidationResults validationResults, string regEx)
        {
            // A null code is not checked here and passes; an empty code is logged as invalid.
            if (objectToValidate == null)
            {
                return;
            }
            // The code is upper-cased and matched case-insensitively, so lower-case letters also
            // pass.
            if ((string.IsNullOrEmpty(objectToValidate)) || !Regex.IsMatch(objectToValidate.ToUpper(), regEx, RegexOptions.IgnoreCase))
            {
                this.LogValidationResult(validationResults, this.GetMessage(objectToValidate, key), currentTarget, key);
            }
        }
    }
}
