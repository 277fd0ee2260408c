// Stands in for the configuration elements of the Enterprise Library 5 Validation Application Block
// (namespace Microsoft.Practices.EnterpriseLibrary.Validation.Configuration) that describe a validator.
using System;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Configuration
{
    /// <summary>The configuration of a validator: name, validator type, message template and tag.</summary>
    public class ValidatorData : ConfigurationElement
    {
        public ValidatorData()
        {
        }

        public ValidatorData(string name, Type type)
        {
            Name = name;
            Type = type;
        }

        [ConfigurationProperty("name", IsKey = true, DefaultValue = "")]
        public string Name
        {
            get { return (string)this["name"]; }
            set { this["name"] = value; }
        }

        [ConfigurationProperty("type")]
        [TypeConverter(typeof(TypeNameConverter))]
        public Type Type
        {
            get { return (Type)this["type"]; }
            set { this["type"] = value; }
        }

        [ConfigurationProperty("messageTemplate", DefaultValue = "")]
        public string MessageTemplate
        {
            get { return (string)this["messageTemplate"]; }
            set { this["messageTemplate"] = value; }
        }

        [ConfigurationProperty("messageTemplateResourceName", DefaultValue = "")]
        public string MessageTemplateResourceName
        {
            get { return (string)this["messageTemplateResourceName"]; }
            set { this["messageTemplateResourceName"] = value; }
        }

        [ConfigurationProperty("messageTemplateResourceType", DefaultValue = "")]
        public string MessageTemplateResourceTypeName
        {
            get { return (string)this["messageTemplateResourceType"]; }
            set { this["messageTemplateResourceType"] = value; }
        }

        [ConfigurationProperty("tag", DefaultValue = "")]
        public string Tag
        {
            get { return (string)this["tag"]; }
            set { this["tag"] = value; }
        }

        /// <summary>The message template, else the resource string, else null (the validator's default template).</summary>
        protected string GetMessageTemplate()
        {
            if (!string.IsNullOrEmpty(MessageTemplate))
            {
                return MessageTemplate;
            }
            if (string.IsNullOrEmpty(MessageTemplateResourceName) || string.IsNullOrEmpty(MessageTemplateResourceTypeName))
            {
                return null;
            }
            Type resourceType = Type.GetType(MessageTemplateResourceTypeName, true);
            PropertyInfo property = resourceType.GetProperty(MessageTemplateResourceName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (property == null)
            {
                throw new ConfigurationErrorsException(string.Format(CultureInfo.CurrentCulture,
                    "The resource type {0} has no static property {1}.", resourceType.FullName, MessageTemplateResourceName));
            }
            return (string)property.GetValue(null, null);
        }

        /// <summary>Makes the validator this element describes; a subclass overrides one of the two overloads.</summary>
        protected virtual Validator DoCreateValidator(Type targetType)
        {
            throw new NotSupportedException(string.Format(CultureInfo.CurrentCulture, "{0} does not make validators.", GetType().FullName));
        }

        protected virtual Validator DoCreateValidator(Type targetType, Type ownerType, MemberValueAccessBuilder memberValueAccessBuilder,
            ValidatorFactory validatorFactory)
        {
            return DoCreateValidator(targetType);
        }
    }

    /// <summary>The configuration of a validator whose check can be negated.</summary>
    public class ValueValidatorData : ValidatorData
    {
        public ValueValidatorData()
        {
        }

        public ValueValidatorData(string name, Type type)
            : base(name, type)
        {
        }

        [ConfigurationProperty("negated", DefaultValue = false)]
        public bool Negated
        {
            get { return (bool)this["negated"]; }
            set { this["negated"] = value; }
        }
    }

    /// <summary>The configuration of a range check: bounds and their types.</summary>
    public class RangeValidatorData<T> : ValueValidatorData where T : IComparable
    {
        public RangeValidatorData()
        {
        }

        public RangeValidatorData(string name, Type type)
            : base(name, type)
        {
        }

        [ConfigurationProperty("lowerBound")]
        public T LowerBound
        {
            get { return (T)this["lowerBound"]; }
            set { this["lowerBound"] = value; }
        }

        [ConfigurationProperty("lowerBoundType", DefaultValue = RangeBoundaryType.Inclusive)]
        public RangeBoundaryType LowerBoundType
        {
            get { return (RangeBoundaryType)this["lowerBoundType"]; }
            set { this["lowerBoundType"] = value; }
        }

        [ConfigurationProperty("upperBound")]
        public T UpperBound
        {
            get { return (T)this["upperBound"]; }
            set { this["upperBound"] = value; }
        }

        [ConfigurationProperty("upperBoundType", DefaultValue = RangeBoundaryType.Inclusive)]
        public RangeBoundaryType UpperBoundType
        {
            get { return (RangeBoundaryType)this["upperBoundType"]; }
            set { this["upperBoundType"] = value; }
        }
    }
}
