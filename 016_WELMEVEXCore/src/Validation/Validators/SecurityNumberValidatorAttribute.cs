using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Core.Validation.Validators
{
    /// <summary>
    /// Represents an attribute that when applied on a method, field, property will cause the enclosing type
    /// to be validated by a <see cref="SecurityNumberValidator"/>.
    /// </summary>
    public class SecurityNumberValidatorAttribute : ValidatorAttribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SecurityNumberValidatorAttribute"/> class.
        /// </summary>
        /// <param name="condition">Condition to execute to validate value.</param>
        public SecurityNumberValidatorAttribute(ValueConditionType condition)
        {
            // The default is NullOrEmpty when the parameterless constructor is used.
            this.ValueCondition = condition;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SecurityNumberValidatorAttribute"/> class.
        /// </summary>
        public SecurityNumberValidatorAttribute() : this(ValueConditionType.NullOrEmpty)
        {
        }

        /// <summary>
        /// Gets or sets a value indicating if value is required or not. Default is 'NullOrEmpty'.
        /// </summary>
        /// <value>Indicates the value conditions.</value>
        /// <see cref="ValueConditionType"/>
        public ValueConditionType ValueCondition { get; set; }

        /// <summary>
        /// Creates the <see cref="SecurityNumberValidator"/> described by the attribute object.
        /// </summary>
        /// <param name="targetType">The type of the target that's being validated.</param>
        /// <returns>The created <see cref="SecurityNumberValidator"/>.</returns>
        protected override Validator DoCreateValidator(Type targetType)
        {
            // Only the condition is forwarded, so the resource message is used.
            return new SecurityNumberValidator(this.ValueCondition);
        }
    }

}
