using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Core.Validation.Validators
{
    /// <summary>
    /// Attribute form of AlphaNumericValidator; the parameterless constructor lets null values
    /// pass.
    /// </summary>
    public class AlphaNumrericValidatorAttribute : ValidatorAttribute
    {
        /// <summary>
        /// Constructs an <see cref="AlphaNumrericValidatorAttribute"/> which validates alpha numeric value 
        /// </summary>
        public AlphaNumrericValidatorAttribute()
            : this(ValueConditionType.NullOrEmpty)
        {
        }

        /// <summary>
        /// Constructs an <see cref="AlphaNumrericValidatorAttribute"/> which validates alpha numeric value indicating whether or not it can be NULL or Empty 
        /// based on the specified <see cref="ValueConditionType"/>.
        /// </summary>
        /// <param name="valueCondition">A Value Condition as specified by the enumaration <see cref="ValueConditionType"/>.</param>
        public AlphaNumrericValidatorAttribute(ValueConditionType valueCondition)
        {
            ValueCondition = valueCondition;
        }

        protected override Validator DoCreateValidator(Type targetType)
        {
            // targetType is ignored, so every member type gets the same validator built only from
            // ValueCondition.
            return new AlphaNumericValidator(ValueCondition);
        }

        /// <summary>
        /// Specifies whether the value may be NULL or Empty or must be NULL or Empty.
        /// </summary>
        public ValueConditionType ValueCondition { get; set; }
    }
}
