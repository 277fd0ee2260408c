using System;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.Design;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Configuration;
using WELMEVEX.Core.Validation.Validators;

namespace WELMEVEX.Core.Validation.Configuration
{
    /// <summary>
    /// Represents the configuration element that contains the validation settings for a <see cref="AlphaNumericValidator"/>.
    /// </summary>
    [ResourceDisplayName(typeof(DesignResources), "AlphaNumericValidatorDataDisplayName")]
    [ResourceDescription(typeof(DesignResources), "AlphaNumericValidatorDataDescription")]
    public class AlphaNumericValidatorData : ValueValidatorData
    {
        /// <summary>
        /// The attribute name used for this setting in the configuration file.
        /// </summary>
        private const string valueConditionStr = "valueCondition";

        /// <summary>
        /// Initialize a new instance of the <see cref="AlphaNumericValidatorData"/> class.
        /// </summary>
        public AlphaNumericValidatorData()
            : base()
        {
            // The parameterless constructor must set the validator type itself.
            Type = typeof(AlphaNumericValidator);
        }

        /// <summary>
        /// Initialize a new instance of the <see cref="AlphaNumericValidatorData"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        public AlphaNumericValidatorData(string name)
            : base(name, typeof(AlphaNumericValidator))
        {
        }

        /// <summary>
        /// When overridden in a derived class, creates a new <see cref="AlphaNumericValidator"/> instance.
        /// </summary>
        /// <param name="targetType">The type of the object that the new validator is supposed to validate.</param>
        /// <param name="ownerType">The type of the object owning the validated member.</param>
        /// <param name="memberValueAccessBuilder">The ticket for member access.</param>
        /// <param name="validatorFactory">The validator factory to use to create a validator from a configuration element.</param>
        /// <returns>A properly configured validator.</returns>
        protected override Validator DoCreateValidator(Type targetType, Type ownerType, MemberValueAccessBuilder memberValueAccessBuilder, ValidatorFactory validatorFactory)
        {
            // The message template and tag come from configuration.
            return new AlphaNumericValidator(ValueCondition, GetMessageTemplate(), Tag);
        }

        /// <summary>
        /// Gets or sets a value indicating if value is required or not. Default is 'NullOrEmpty'.
        /// </summary>
        /// <value>Indicates the value conditions. </value>
        /// <see cref="ValueConditionType"/>
        [ConfigurationProperty(valueConditionStr, DefaultValue = ValueConditionType.NullOrEmpty)]
        public ValueConditionType ValueCondition
        {
            // Returns the default NullOrEmpty when the attribute is absent from the configuration.
            get { return ((ValueConditionType)(base[valueConditionStr])); }
            set { base[valueConditionStr] = value; }
        }
    }
}
