using System;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace WELMEVEX.Core.Validation.Validators
{
    /// <summary>
    /// Represents the capability of checking whether or not a System.Guid is empty.
    /// </summary>
    [ConfigurationElementType(typeof(Configuration.GuidValidatorData))]
    public class GuidValidator : Validator<Guid>
    {
        /// <summary>
        /// Stored, but validation below rejects only Guid.Empty.
        /// </summary>
        private ValueConditionType valueCondition;

        /// <summary>
        /// Initializes a new instance of the <see cref="GuidValidator"/> class.
        /// </summary>
        public GuidValidator() : this(ValueConditionType.NullOrEmpty) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GuidValidator"/> class.
        /// </summary>
		/// <param name="valueCondition">Condition to execute to validate value.</param>
        public GuidValidator(ValueConditionType valueCondition) : this(valueCondition, null, null) { }


        /// <summary>
        /// Initializes a new instance of the <see cref="GuidValidator"/> class.
        /// </summary>
		/// <param name="messageTemplate">Template for the error message the validator logs if the validation fails.</param>
		/// <param name="tag">Tag that can be used to correlate validators.</param>
		/// <param name="valueCondition">Condition to execute to validate value.</param>
		public GuidValidator(ValueConditionType valueCondition, string messageTemplate, string tag) :
          base(messageTemplate, tag)
        {
            this.valueCondition = valueCondition;
        }

        /// <summary>
        ///  Performs the actual comparison of a <see cref="System.Guid"/> object.
        /// </summary>
        /// <param name="guidToValidate"> The object to validate.</param>
        /// <param name="currentTarget">The object on the behalf of which the validation is performed.</param>
        /// <param name="key">Key for this value.</param>
        /// <param name="validationResults">The validation results to which the outcome of the validation should be stored.</param>
        protected override void DoValidate(Guid guidToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // The template is reset on every call, so any template given through the constructor
            // or configuration is replaced by the resource text.
            MessageTemplate = DefaultMessageTemplate;
            // The formatted message is built before the check, even when the value passes.
            string valMessage = string.Format(MessageTemplate, guidToValidate);
            // Only the all-zero Guid fails. A Guid cannot be null, so there is no separate null
            // case.
            if (guidToValidate == Guid.Empty)
            {
                LogValidationResult(validationResults, valMessage, currentTarget, key);
            }
        }

        /// <summary>
        /// Gets the default message template for the current validator.
        /// </summary>
        protected override string DefaultMessageTemplate
        {
            // Resource text; its {0} placeholder receives the Guid.
            get { return Properties.Resources.GuidEmpty; }
        }

    }

}
