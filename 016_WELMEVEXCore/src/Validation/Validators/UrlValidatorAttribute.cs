using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Core.Validation.Validators
{
    /// <summary>
    /// Represents an attribute that when applied on a method, field, property will cause the enclosing type
    /// to be validated by a <see cref="UrlValidator"/>.
    /// </summary>
    public class UrlValidatorAttribute : ValidatorAttribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UrlValidatorAttribute"/> class.
        /// </summary>
        public UrlValidatorAttribute() : this(ValueConditionType.NullOrEmpty) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="UrlValidatorAttribute"/> class.
        /// </summary>
        /// <param name="valueCondition">Condition to execute to validate value.</param>
        public UrlValidatorAttribute(ValueConditionType valueCondition)
        {
            // The default is NullOrEmpty when the parameterless constructor is used.
            this.ValueCondition = valueCondition;
        }

        /// <summary>
        /// Gets or sets a value indicating if value is required or not. Default is 'NullOrEmpty'.
        /// </summary>
        /// <value>Indicates the value conditions. </value>
        /// <see cref="ValueConditionType"/>
        public ValueConditionType ValueCondition { get; set; }

        /// <summary>
        /// Creates the <see cref="UrlValidator"/> described by the attribute object.
        /// </summary>
        /// <param name="targetType">The type of the target that's being validated.</param>
        /// <returns>The created <see cref="UrlValidator"/>.</returns>
        protected override Validator DoCreateValidator(Type targetType)
        {
            // Only the condition is forwarded; the message and tag are defaults.
            return new UrlValidator(ValueCondition);
        }
    }

}
