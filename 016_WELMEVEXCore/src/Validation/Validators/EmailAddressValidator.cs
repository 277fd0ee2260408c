using System.Text.RegularExpressions;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Validation.Configuration;

namespace WELMEVEX.Core.Validation.Validators
{
    /// <summary>
    /// Represents the capability of validating that a value follows it is an email address.
    /// </summary>
    [ConfigurationElementType(typeof(EmailAddressValidatorData))]
    public class EmailAddressValidator : Validator<string>
    {
        private ValueConditionType valueCondition;

        /// <summary>
        /// The pattern is read from CoreConst once, when the type is initialized.
        /// </summary>
        public static readonly string ValidationRegexEmail = CoreConst.ValidationRegexEmail;

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailAddressValidator"/> class.
        /// </summary>
        public EmailAddressValidator() : this(ValueConditionType.NullOrEmpty) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailAddressValidator"/> class.
        /// </summary>
        /// <param name="valueCondition">Condition to execute to validate value.</param>
        public EmailAddressValidator(ValueConditionType valueCondition) : this(valueCondition, null, null) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailAddressValidator"/> class.
        /// </summary>
        /// <param name="messageTemplate">Template for the error message the validator logs if the validation fails.</param>
        /// <param name="tag">Tag that can be used to correlate validators.</param>
        /// <param name="valueCondition">Condition to execute to validate value.</param>
        public EmailAddressValidator(ValueConditionType valueCondition, string messageTemplate, string tag) :
          base(messageTemplate, tag)
        {
            this.valueCondition = valueCondition;
        }

        /// <summary>
        /// Performs the actual comparison of a <see cref="string"/> object.
        /// </summary>
        /// <param name="emailToValidate">The object to validate.</param>
        /// <param name="currentTarget">The object on the behalf of which the validation is performed.</param>
        /// <param name="key">Key for this value.</param>
        /// <param name="validationResults">The validation results to which the outcome of the validation should be stored.</param>
        protected override void DoValidate(string emailToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // The template is replaced with the resource text on each call, overriding any
            // configured template.
            MessageTemplate = DefaultMessageTemplate;
            string msg = string.Format(MessageTemplate, emailToValidate);
            // Required checks every value. NullOrEmpty skips null or empty values and checks the
            // rest. Any other condition checks nothing.
            if (valueCondition == ValueConditionType.Required || (valueCondition == ValueConditionType.NullOrEmpty && !string.IsNullOrEmpty(emailToValidate)))
            {
                // This branch is reached only under Required, so an empty value is an error there.
                if (string.IsNullOrEmpty(emailToValidate))
                {
                    LogValidationResult(validationResults, msg, currentTarget, key);
                }
                else if (!Regex.IsMatch(emailToValidate, ValidationRegexEmail, RegexOptions.IgnoreCase))
                {
                    LogValidationResult(validationResults, msg, currentTarget, key);
                }
            }
        }

        /// <summary>
        /// Gets the default message template for the current validator.
        /// </summary>
        protected override string DefaultMessageTemplate
        {
            get { return Properties.Resources.InvalidEmail; }
        }
    }
}
