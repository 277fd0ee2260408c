using System.ComponentModel;
using System.Configuration;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.Design;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Core.Validation.Configuration
{
    /// <summary>
    /// Configuration element for welmevex <see cref="SecurityNumberValidator"/>.
    /// </summary>
    [ResourceDisplayName(typeof(DesignResources), "SecurityNumberValidatorDataDisplayName")]
    [ResourceDescription(typeof(DesignResources), "SecurityNumberValidatorDataDescription")]
    public class SecurityNumberValidatorData : ValueValidatorData
    {
        /// <summary>
        /// Attribute name in the configuration file; changing it breaks existing files, whose value
        /// would then be read as the NullOrEmpty default without any error.
        /// </summary>
        private const string valueConditionProperty = "valueCondition";

        /// <summary>
        /// Initializes a new instance of the <see cref="SecurityNumberValidatorData"/> class.
        /// </summary>
        public SecurityNumberValidatorData()
        {
            // Needed because the configuration system creates elements through this constructor;
            // without it the loaded element would carry no validator type and could not produce a
            // SecurityNumberValidator.
            this.Type = typeof (SecurityNumberValidator);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SecurityNumberValidatorData"/> class with a name.
        /// </summary>
        /// <param name="name">The name.</param>
        public SecurityNumberValidatorData(string name)
            : base(name, typeof (SecurityNumberValidator))
        {
        }

        /// <summary>
        /// Gets the validator created according to the configuration.
        /// </summary>
        /// <param name="targetType"><see cref="T:System.Type" /> of the object to validate.</param>
        /// <param name="ownerType">The <see cref="P:Microsoft.Practices.EnterpriseLibrary.Validation.Configuration.ValidatorData.Type" /> of the validator owner.</param>
        /// <param name="memberValueAccessBuilder">The builder to create an the appropriate <see cref="T:Microsoft.Practices.EnterpriseLibrary.Validation.IMemberValueAccess" /> to access the value to validate.</param>
        /// <param name="validatorFactory">The <see cref="T:Microsoft.Practices.EnterpriseLibrary.Validation.ValidatorFactory" /> to be used to create nested validators.</param>
        /// <returns>
        /// A <see cref="T:Microsoft.Practices.EnterpriseLibrary.Validation.Validator" />.
        /// </returns>
        protected override Validator DoCreateValidator(
            System.Type targetType, System.Type ownerType,
            MemberValueAccessBuilder memberValueAccessBuilder,
            ValidatorFactory validatorFactory)
        {
            // The validator is built from configured values only; the type, owner, member access
            // builder and factory parameters are not used, so no nested validators are created.
            return new SecurityNumberValidator(this.ValueCondition,
                GetMessageTemplate(),
                this.Tag);
        }

        /// <summary>
        /// Gets or sets the value condition.
        /// </summary>
        [ConfigurationProperty(valueConditionProperty, DefaultValue = ValueConditionType.NullOrEmpty)]
        public ValueConditionType ValueCondition
        {
            // An omitted attribute returns the declared default, NullOrEmpty, meaning blank values
            // pass unless the configuration says Required.
            get { return (ValueConditionType)this[valueConditionProperty]; }
            // Stored through the element indexer so the value round-trips to the configuration
            // file under the same key it is read from.
            set { this[valueConditionProperty] = value; }
        }
    }
}
