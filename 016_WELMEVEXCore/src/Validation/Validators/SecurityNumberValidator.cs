using System;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Validation.Configuration;

namespace WELMEVEX.Core.Validation.Validators
{
    /// <summary>
    /// Represents the capability of creating a security number validator that check the input format of a security number.
    /// A valid test number recognized by Validators include Canadian format 000 000 000 and 000000000.
    /// </summary>
    [ConfigurationElementType(typeof(SecurityNumberValidatorData))]
    public class SecurityNumberValidator : Validator<string>
    {
        /// <summary>
        /// Nine digits in groups of three, each gap optionally a single whitespace character. For
        /// example, "123 456 789" and "123456789" both match.
        /// </summary>
        private const string SolderelMaskedNasPattern = @"^(\d{3})\s?(\d{3})\s?(\d{3})$";
        private const int SolderelMaskedNasLength = 9;
        /// <summary>
        /// Three digits, a dash, two digits, a dash, four digits. For example, "123-45-6789"
        /// matches. No check digit is applied to this form.
        /// </summary>
        private const string USSocialMaskedNasPattern = @"^(?<AREA>\d{3})-(?<GROUP>\d{2})-(?<SERIAL>\d{4})$";
        private ValueConditionType valueCondition;

        /// <summary>
        /// Initializes a new instance of the <see cref="SecurityNumberValidator"/> class.
        /// </summary>
        /// <param name="condition">Condition to execute to validate value.</param>
        /// <param name="messageTemplate">Template for the error message the validator logs if the validation fails.</param>
        /// <param name="tag">Tag that can be used to correlate validators.</param>
        public SecurityNumberValidator(ValueConditionType condition, string messageTemplate, string tag) :
               base(messageTemplate, tag)
        {
            valueCondition = condition;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SecurityNumberValidator"/> class.
        /// </summary>
        /// <param name="condition">Condition to execute to validate value.</param>
        public SecurityNumberValidator(ValueConditionType condition) : this(condition, null, null) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="SecurityNumberValidator"/> class.
        /// </summary>
        public SecurityNumberValidator() : this(ValueConditionType.NullOrEmpty) { }

        /// <summary>
        /// Performs the actual validation.
        /// </summary>
        /// <param name="numberToValidate">The value to validate.</param>
        /// <param name="currentTarget">The object on the behalf of which the validation is performed.</param>
        /// <param name="key">Key for this value.</param>
        /// <param name="validationResults">The validation results to which the outcome of the validation should be stored.</param>
        protected override void DoValidate(string numberToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // The resource template replaces any template supplied through the constructor.
            MessageTemplate = DefaultMessageTemplate;

            // && binds tighter than ||, so this reads Required, or NullOrEmpty with a non-empty
            // value. Other conditions skip validation entirely.
            if (valueCondition == ValueConditionType.Required || valueCondition == ValueConditionType.NullOrEmpty && !string.IsNullOrEmpty(numberToValidate))
            {
                if (string.IsNullOrEmpty(numberToValidate) || !IsMaskedNasValid(numberToValidate))
                {
                    LogValidationResult(validationResults, string.Format(MessageTemplate, numberToValidate), currentTarget, key);
                }
            }
        }

        /// <summary>
        /// Validate the masked NAS number depending on the format.
        /// </summary>
        /// <param name="maskedNas">The string to validate.</param>
        /// <returns>Boolean value to indicate whether the number is valid or not.</returns>
        private bool IsMaskedNasValid(string maskedNas)
        {
            // Either format is accepted. The US pattern is tried only when the nine-digit form
            // fails.
            return IsSolderelMaskedNas(maskedNas) ? true : IsUSSocialMasked(maskedNas);
        }

        /// <summary>
        /// Determine if the masked NAS string is a valid S5 masked NAS.
        /// </summary>
        /// <param name="solderelMaskedNas">The string to verify.</param>
        /// <returns>A boolean value.</returns>
        private bool IsSolderelMaskedNas(string solderelMaskedNas)
        {
            var isValidS5MaskedNas = false;

            if (Regex.IsMatch(solderelMaskedNas, SolderelMaskedNasPattern))
            {
                // The regex already guarantees exactly nine digits, so the length test below
                // always holds after a match.
                var digitsFound = solderelMaskedNas.Where(c => char.IsNumber(c)).ToArray();
                // The digits are passed with the whitespace removed, so spacing does not affect
                // the checksum.
                if (digitsFound.Length == SolderelMaskedNasLength)
                    isValidS5MaskedNas = ModulusValidation.IsModulus10Valid(new string(digitsFound));
            }

            return isValidS5MaskedNas;
        }

        /// <summary>
        /// Validate USSocial masked NAS.
        /// </summary>
        /// <param name="usSocialMaskedNas">The string to verify.</param>
        /// <returns>A boolean value.</returns>
        private bool IsUSSocialMasked(string usSocialMaskedNas)
        {
            // Only the shape is checked here; no checksum is applied to this format.
            return Regex.IsMatch(usSocialMaskedNas, USSocialMaskedNasPattern);
        }

        /// <summary>
        /// Gets the default message template for the current validator.
        /// </summary>
        protected override string DefaultMessageTemplate
        {
            get { return Properties.Resources.InvalidNas; }
        }
    }
}
