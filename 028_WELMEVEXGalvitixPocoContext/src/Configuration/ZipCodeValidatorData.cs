/*
 * Describes, as a configuration element, a zip code validator that checks against another property
 * of the owning type. When the validator is built, the name held in PropertyToCompare is looked up
 * by reflection on the owner type. A ZipCodeValidator is then made from an accessor to that
 * property's value plus the inherited Negated flag. A name that is missing or cannot be found
 * stops creation with a ConfigurationErrorsException.
 */
using System;
using System.Reflection;
using System.Configuration;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.Design;
using Microsoft.Practices.EnterpriseLibrary.Validation.Configuration;
using WELMEVEX.Core.Validation.Configuration;
using WELMEVEX.Galvitix.PocoContext.Validators;
using WELMEVEX.Galvitix.PocoContext.Properties;

namespace WELMEVEX.Galvitix.PocoContext.Configuration
{
    /// <summary>
    /// Validator Processor for Zip Code
    /// </summary>
    [ResourceDescription(typeof(DesignResources), "ZipCodeValidatorDataDescription")]
    [ResourceDisplayName(typeof(DesignResources), "ZipCodeValidatorDataDisplayName")]
    public class ZipCodeValidatorData : ValueValidatorData
    {
        /// <summary>
        /// One key serves both the ConfigurationProperty attribute and the indexer, so the
        /// configuration attribute name and the stored value stay the same.
        /// </summary>
        private const string PropertyToComparePropertyName = "propertyToCompare";

        /// <summary>
        /// Zip Code Constructor
        /// </summary>
        public ZipCodeValidatorData()
        {
            // The parameterless form is the one used when the element is loaded from
            // configuration, so the validator type is set here instead of being passed to the
            // base.
            Type = typeof(ZipCodeValidator);
        }

        /// <summary>
        /// Initialise the Zip Code
        /// </summary>
        /// <param name="name">Name of the field to verify</param>
        public ZipCodeValidatorData(string name) : base(name, typeof(ZipCodeValidator))
        {
        }

        protected override Microsoft.Practices.EnterpriseLibrary.Validation.Validator DoCreateValidator(Type targetType, Type ownerType, Microsoft.Practices.EnterpriseLibrary.Validation.MemberValueAccessBuilder memberValueAccessBuilder, Microsoft.Practices.EnterpriseLibrary.Validation.ValidatorFactory validatorFactory)
        {
            // The property defaults to an empty string, so an element that never sets
            // propertyToCompare fails here and never reaches the reflection lookup.
            if (string.IsNullOrEmpty(PropertyToCompare))
            {
                throw new ConfigurationErrorsException(Resources.ExceptionPropertyToCompareNull);
            }

            // GetProperty matches public properties by exact, case-sensitive name and returns null
            // when none matches; for example "country" does not find a property named Country.
            PropertyInfo propInfo = ownerType.GetProperty(PropertyToCompare);

            if (propInfo == null)
            {
                throw new ConfigurationErrorsException(string.Format(CultureInfo.CurrentCulture, Resources.ExceptionPropertyToCompareNotFound, PropertyToCompare, ownerType.FullName));
            }

            // The accessor reads the compared property on the owner type, not the member being
            // validated.
            return new ZipCodeValidator(memberValueAccessBuilder.GetPropertyValueAccess(propInfo), Negated);
        }
        
        /// <summary>
        /// Attribute that Zip should be compared to.
        /// Corresponding Country should be supplied.
        /// This should be the name of another Attribute.
        /// </summary>
        [ConfigurationProperty(PropertyToComparePropertyName, DefaultValue = "")]
        public string PropertyToCompare
        {
	        get
	        {
		        return (string)this[PropertyToComparePropertyName];
	        }
	        set
	        {
		        this[PropertyToComparePropertyName] = value;
	        }
        }       
    }
}
