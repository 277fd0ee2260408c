using System.Text.RegularExpressions;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Core.Validation.Validators
{
    [ConfigurationElementType(typeof(Configuration.AccountNumberValidatorData))]
    public class AccountNumberValidator : Validator<string>
    {
        /// <summary>
        /// The pattern also matches the empty string; length bounds are checked separately in
        /// DoValidate.
        /// </summary>
        public  static readonly string ValidationRegexAlphaNum = @"^[a-zA-Z0-9]*$";
        
        /// <summary>
        /// Constructs a new instance of the <see cref="AccountNumberValidator"/> class.
        /// </summary>
        public AccountNumberValidator()
            : this(ValueConditionType.NullOrEmpty)
        {
        }

        /// <summary>
        /// Constructs a new instance of the <see cref="AccountNumberValidator"/> class
        /// with the given <see cref="ValueConditionType"/>
        /// <param name="valueCondition">A Value Condition as specified by the enumaration <see cref="ValueConditionType"/>.</param>
        /// </summary>
        public AccountNumberValidator(ValueConditionType valueCondition)
            : this(valueCondition, null, null)
        {
        }

        /// <summary>
        /// Constructs a new instance of the <see cref="AccountNumberValidator"/> class
        /// with the given <see cref="ValueConditionType"/>, messageTemplate, tag.
        /// <param name="valueCondition">A Value Condition as specified by the enumaration <see cref="ValueConditionType"/>.</param>
        /// <param name="messageTemplate">The message template to log when the validation fails.</param>
        /// <param name="tag">The tag to assign to generated results.</param>
        /// </summary>
        public AccountNumberValidator(ValueConditionType valueCondition, string messageTemplate, string tag)
            : base(messageTemplate, tag)
        {
            _valueCondition = valueCondition;
        }

        private ValueConditionType _valueCondition;

        /// <summary>
        /// Logs at most one result per call, whichever check fails.
        /// </summary>
        protected override void DoValidate(string accountNumberToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            //obtains the message for the invalid account number
            MessageTemplate = DefaultMessageTemplate;

            // The message is built before the outcome is known; a null value formats as empty
            // text.
            var invalidAccountNumber = string.Format(MessageTemplate, accountNumberToValidate);

            //validated when required, or when optional and a value is given
            if (_valueCondition == ValueConditionType.Required ||
                (_valueCondition == ValueConditionType.NullOrEmpty && !string.IsNullOrEmpty(accountNumberToValidate)))
            {
                // Accepts 1 to 40 ASCII letters or digits. With Required, null or empty fails
                // here; with NullOrEmpty, null and empty skip the checks; any other condition
                // never logs.
                if (accountNumberToValidate == null
                    || !Regex.IsMatch(accountNumberToValidate,ValidationRegexAlphaNum, RegexOptions.IgnoreCase) 
                    || accountNumberToValidate.Length <1 || accountNumberToValidate.Length >40)
                {
                    LogValidationResult(validationResults, invalidAccountNumber, currentTarget, key);
                }
            }            
        }

        protected override string DefaultMessageTemplate
        {
            // The message text comes from the resource file, with {0} receiving the tested value.
            get { return Properties.Resources.InvalidAccountNumber; }
        }
    }
}
