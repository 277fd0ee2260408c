using System;
using System.Configuration;

using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.Design;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Configuration;

using WELMEVEX.Core.Validation.Validators;

namespace WELMEVEX.Core.Validation.Configuration
{
    /// <summary>
    /// Represents the configuration element that contains the validation settings for a <see cref="GuidValidator"/>.
    /// </summary>
    [ResourceDescription(typeof(DesignResources), "GuidValidatorDataDescription")]
    [ResourceDisplayName(typeof(DesignResources), "GuidValidatorDataDisplayName")]
    public class GuidValidatorData : ValueValidatorData
    {
        /// <summary>
        /// The attribute name used for this setting in the configuration file.
        /// </summary>
        private const string valueConditionName = "valueCondition";

        /// <summary>
        /// Initialize a new instance of the <see cref="GuidValidatorData"/> class.
        /// </summary>
        public GuidValidatorData()
            : base()
        {
            // The parameterless constructor must set the validator type itself.
            this.Type = typeof(GuidValidator);
        }

        /// <summary>
        /// Creates a new <see cref="GuidValidatorData"/>.
        /// </summary>
        /// <param name="name">The name.</param>
        public GuidValidatorData(string name)
            : base(name, typeof(GuidValidator))
        {
        }

        /// <summary>
        /// When overridden in a derived class, creates a new <see cref="GuidValidator"/> instance.
        /// </summary>
        /// <param name="targetType">The <see cref="T:System.Type"/> of the object that the new validator is supposed to validate.</param>
        /// <param name="ownerType">TheType of the object owning the validated member.</param>
        /// <param name="memberValueAccessBuilder">The  <see cref="T:Microsoft.Practices.EnterpriseLibrary.Validation.MemberValueAccessBuilder"/> ticket for member access.</param>
        /// <param name="validatorFactory">The <see cref="T:Microsoft.Practices.EnterpriseLibrary.Validation.ValidatorFactory"/> to use to create a validator from a configuration element.</param>
        /// <returns>A properly configured  <see cref="T:Microsoft.Practices.EnterpriseLibrary.Validation.Validator"/>.</returns>
        protected override Validator DoCreateValidator(Type targetType, Type ownerType, MemberValueAccessBuilder memberValueAccessBuilder, ValidatorFactory validatorFactory)
        {
            // The configured message template is passed in, but GuidValidator replaces it with its
            // default at validation time.
            return new GuidValidator(ValueCondition, GetMessageTemplate(), Tag);
        }

        /// <summary>
        /// Gets or sets a value indicating if value is required or not. Default is 'NullOrEmpty'.
        /// </summary>
        /// <value>Indicates the value conditions. </value>
        /// <see cref="ValueConditionType"/>
        [ConfigurationProperty(valueConditionName, DefaultValue = ValueConditionType.NullOrEmpty)]
        public ValueConditionType ValueCondition
        {
            // Returns the default NullOrEmpty when the attribute is absent from the configuration.
            get { return ((ValueConditionType)(base[valueConditionName])); }
            set { base[valueConditionName] = value; }
        }
    }
}
