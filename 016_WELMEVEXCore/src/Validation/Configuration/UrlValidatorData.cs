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
    /// Configuration element for welmevex <see cref="UrlValidator"/>.
    /// </summary>
    [ResourceDisplayName(typeof(DesignResources), "UrlValidatorDataDisplayName")]
    [ResourceDescription(typeof(DesignResources), "UrlValidatorDataDescription")]
    public class UrlValidatorData : ValueValidatorData
    {
        /// <summary>
        /// Key under which the condition is stored in configuration; a renamed key leaves old files
        /// unread and every element reverts to NullOrEmpty.
        /// </summary>
        private const string valueConditionProperty = "valueCondition";

        /// <summary>
        /// Initializes a new instance of the <see cref="UrlValidatorData"/> class.
        /// </summary>
        public UrlValidatorData()
        {
            // Configuration loading calls this constructor, so the validator type is assigned
            // here; omitting it leaves an element that cannot resolve which validator to create.
            this.Type = typeof (UrlValidator);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UrlValidatorData"/> class with a name.
        /// </summary>
        /// <param name="name">The name.</param>
        public UrlValidatorData(string name)
            : base(name, typeof (UrlValidator))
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
            // Only the condition, message template and tag are passed on; the remaining parameters
            // exist to satisfy the override and are deliberately unused.
            return new UrlValidator(this.ValueCondition,
                GetMessageTemplate(),
                this.Tag);
        }

        /// <summary>
        /// Gets or sets the value condition.
        /// </summary>
        [ConfigurationProperty(valueConditionProperty, DefaultValue = ValueConditionType.NullOrEmpty)]
        public ValueConditionType ValueCondition
        {
            // Falls back to NullOrEmpty when the attribute is missing, so an empty or null address
            // passes unless Required is configured.
            get { return (ValueConditionType)this[valueConditionProperty]; }
            // Writes through the indexer so the designer and saved file use the same attribute as
            // the getter.
            set { this[valueConditionProperty] = value; }
        }
    }
}
