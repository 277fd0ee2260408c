using System;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Validation.Configuration;

namespace WELMEVEX.Core.Validation.Validators
{
    /// <summary>
    /// Represents the capability of validating that a value is a well-formed absolute url.
    /// </summary>
    [ConfigurationElementType(typeof(UrlValidatorData))]
    public class UrlValidator : Validator<string>
    {
        /// <summary>
        /// Decides whether a missing URL is accepted or reported.
        /// </summary>
        private ValueConditionType valueCondition;


        /// <summary>
        /// Initializes a new instance of the <see cref="UrlValidator"/> class.
        /// </summary>
        public UrlValidator() : this(ValueConditionType.NullOrEmpty) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="UrlValidator"/> class.
        /// </summary>
        /// <param name="valueCondition">Condition to execute to validate value.</param>
        public UrlValidator(ValueConditionType valueCondition) : this(valueCondition, null, null) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="UrlValidator"/> class.
        /// </summary>
        /// <param name="messageTemplate">Template for the error message the validator logs if the validation fails.</param>
        /// <param name="tag">Tag that can be used to correlate validators.</param>
        /// <param name="valueCondition">Condition to execute to validate value.</param>
        public UrlValidator(ValueConditionType valueCondition, string messageTemplate, string tag) :
          base(messageTemplate, tag)
        {
            this.valueCondition = valueCondition;
        }

        /// <summary>
        ///  Performs the actual comparison of a <see cref="string"/> object.
        /// </summary>
        /// <param name="urlToValidate"> The object to validate.</param>
        /// <param name="currentTarget">The object on the behalf of which the validation is performed.</param>
        /// <param name="key">Key for this value.</param>
        /// <param name="validationResults">The validation results to which the outcome of the validation should be stored.</param>
        protected override void DoValidate(string urlToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // The template is replaced with the resource text on every call.
            MessageTemplate = DefaultMessageTemplate;
            if (valueCondition == ValueConditionType.NullOrEmpty)
            {
                // Under NullOrEmpty, a blank value is accepted without further checks.
                if (string.IsNullOrEmpty(urlToValidate)) return;
            }

            {
                try
                {
                    Uri returnURL;
                    if (!string.IsNullOrEmpty(urlToValidate) && Uri.TryCreate(urlToValidate, UriKind.Absolute, out returnURL))
                    {
                        // TryCreate accepts some strings that need escaping; this extra check
                        // rejects those.
                        if (returnURL.IsWellFormedOriginalString())
                            return;
                    }
                }
                catch { }
                // Reached for an empty value, a non-absolute or badly formed URL, or an exception.
                LogValidationResult(validationResults, string.Format(MessageTemplate, urlToValidate), currentTarget, key);
            }
        }

        /// <summary>
        /// Gets the default message template for the current validator.
        /// </summary>
        protected override string DefaultMessageTemplate
        {
            get { return Properties.Resources.InvalidURL; }
        }
    }
}
