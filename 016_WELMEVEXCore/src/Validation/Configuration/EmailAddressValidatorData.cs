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
    /// Configuration element for welmevex <see cref="EmailAddressValidator"/>.
    /// </summary>
    [ResourceDescription(typeof(DesignResources), "EmailValidatorDataDescription")]
    [ResourceDisplayName(typeof(DesignResources), "EmailValidatorDataDisplayName")]
    public class EmailAddressValidatorData : ValueValidatorData
    {
        /// <summary>
        /// This key is the attribute name read from and written to the configuration file; renaming
        /// it orphans existing settings, which would then silently fall back to the NullOrEmpty
        /// default.
        /// </summary>
        private const string valueConditionProperty = "valueCondition";

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailAddressValidatorData"/> class.
        /// </summary>
        public EmailAddressValidatorData()
        {
            // The parameterless constructor is what the configuration system uses when loading the
            // element, so the validator type must be set here or the element would not know which
            // validator it describes.
            this.Type = typeof (EmailAddressValidator);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailAddressValidatorData"/> class with a name.
        /// </summary>
        /// <param name="name">The name.</param>
        public EmailAddressValidatorData(string name)
            : base(name, typeof (EmailAddressValidator))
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
            // Only the value condition, message template and tag reach the validator; the target,
            // owner and member access arguments are ignored, so this validator works on the value
            // alone.
            return new EmailAddressValidator(this.ValueCondition,
                GetMessageTemplate(),
                this.Tag);
        }

        /// <summary>
        /// Gets or sets the value condition.
        /// </summary>
        [ConfigurationProperty(valueConditionProperty, DefaultValue = ValueConditionType.NullOrEmpty)]
        public ValueConditionType ValueCondition
        {
            // The cast is valid because the property is declared with an enum default, so an
            // absent attribute yields NullOrEmpty rather than null.
            get { return (ValueConditionType)this[valueConditionProperty]; }
            // Setting the value marks the element as modified so it is written back when the
            // configuration is saved.
            set { this[valueConditionProperty] = value; }
        }
    }
}
