using System.Text.RegularExpressions;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Core.Validation.Validators
{
    [ConfigurationElementType(typeof(Configuration.AlphaNumericValidatorData))]
    public class AlphaNumericValidator : Validator<string>
    {
        /// <summary>
        /// The pattern matches the empty string, and there is no length limit.
        /// </summary>
        public  static readonly string ValidationRegexAlphaNum = @"^[a-zA-Z0-9]*$";

        /// <summary>
        /// Constructs a new instance of the <see cref="AlphaNumericValidator"/> class.
        /// </summary>
        public AlphaNumericValidator()
            : this(ValueConditionType.NullOrEmpty)
        {
        }

        /// <summary>
        /// Constructs a new instance of the <see cref="AlphaNumericValidator"/> class
        /// with the given <see cref="ValueConditionType"/>
        /// <param name="valueCondition">A Value Condition as specified by the enumaration <see cref="ValueConditionType"/>.</param>
        /// </summary>
        public AlphaNumericValidator(ValueConditionType valueCondition)
            : this(valueCondition, null, null)
        {
        }

        /// <summary>
        /// Constructs a new instance of the <see cref="AlphaNumericValidator"/> class
        /// with the given <see cref="ValueConditionType"/>, messageTemplate, tag.
        /// <param name="valueCondition">A Value Condition as specified by the enumaration <see cref="ValueConditionType"/>.</param>
        /// <param name="messageTemplate">The message template to log when the validation fails.</param>
        /// <param name="tag">The tag to assign to generated results.</param>
        /// </summary>
        public AlphaNumericValidator(ValueConditionType valueCondition, string messageTemplate, string tag)
            : base(messageTemplate, tag)
        {
            _valueCondition = valueCondition;
        }

        private readonly ValueConditionType _valueCondition;

        protected override void DoValidate(string alphanumToValidate, object currentTarget, string key, ValidationResults validationResults) 
        {
            //obtains the message for the invalid alpha numeric value
            MessageTemplate = DefaultMessageTemplate;

            // The message is formatted before the outcome is known; a null value formats as empty
            // text.
            var invalidAlphanumCode = string.Format(MessageTemplate, alphanumToValidate);

            //validated when required, or when optional and a value is given
            if (_valueCondition == ValueConditionType.Required ||
                (_valueCondition == ValueConditionType.NullOrEmpty && alphanumToValidate != null))
            {
                // With NullOrEmpty only null is skipped, so empty reaches the regex and passes.
                // Required rejects null but still accepts empty.
                if (alphanumToValidate == null || !Regex.IsMatch(alphanumToValidate,ValidationRegexAlphaNum,RegexOptions.IgnoreCase))
                {
                    LogValidationResult(validationResults, invalidAlphanumCode, currentTarget, key);
                }
            }
        }

        protected override string DefaultMessageTemplate
        {
            // The message text comes from the resource file, with {0} receiving the tested value.
            get { return Properties.Resources.InvalidAlphaNum; }
        }
    }
}
