// Stands in for the validation attributes of the Enterprise Library 5 Validation Application Block
// (namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators): each makes its validator; the
// message template may come from a resource (the static property MessageTemplateResourceName of
// MessageTemplateResourceType).
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>What every validation attribute holds: ruleset, message template and tag.</summary>
    public abstract class BaseValidationAttribute : Attribute
    {
        private string ruleset = string.Empty;

        /// <summary>The ruleset the validator belongs to; "" is the default ruleset.</summary>
        public string Ruleset
        {
            get { return ruleset; }
            set { ruleset = value ?? string.Empty; }
        }

        public string MessageTemplate { get; set; }

        public string MessageTemplateResourceName { get; set; }

        public Type MessageTemplateResourceType { get; set; }

        public string Tag { get; set; }

        /// <summary>
        /// The message template: <see cref="MessageTemplate"/> when set, else the resource string (the static string
        /// property named MessageTemplateResourceName of MessageTemplateResourceType), else null (the validator's default template).
        /// </summary>
        protected string GetMessageTemplate()
        {
            if (MessageTemplate != null)
            {
                return MessageTemplate;
            }
            if (MessageTemplateResourceName == null || MessageTemplateResourceType == null)
            {
                return null;
            }
            const BindingFlags statics = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            PropertyInfo property = MessageTemplateResourceType.GetProperty(MessageTemplateResourceName, statics);
            if (property != null && property.PropertyType == typeof(string))
            {
                return (string)property.GetValue(null, null);
            }
            // A name with no property of its own is looked up in the resource type's ResourceManager.
            PropertyInfo resourceManager = MessageTemplateResourceType.GetProperty("ResourceManager", statics);
            if (resourceManager != null && resourceManager.PropertyType == typeof(ResourceManager))
            {
                return ((ResourceManager)resourceManager.GetValue(null, null)).GetString(MessageTemplateResourceName);
            }
            throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture,
                "The resource type {0} has no static string property {1}.", MessageTemplateResourceType.FullName, MessageTemplateResourceName));
        }
    }

    /// <summary>An attribute that makes a validator for the member or class it is put on.</summary>
    public abstract class ValidatorAttribute : BaseValidationAttribute
    {
        protected abstract Validator DoCreateValidator(Type targetType);

        /// <summary>
        /// Makes the validator of a member of type <paramref name="targetType"/> declared by <paramref name="ownerType"/>.
        /// By default it is the one <see cref="DoCreateValidator(Type)"/> makes.
        /// </summary>
        protected virtual Validator DoCreateValidator(Type targetType, Type ownerType, MemberValueAccessBuilder memberValueAccessBuilder,
            ValidatorFactory validatorFactory)
        {
            return DoCreateValidator(targetType);
        }

        /// <summary>The validator, with the attribute's message template and tag when given.</summary>
        internal Validator CreateValidator(Type targetType, Type ownerType, MemberValueAccessBuilder memberValueAccessBuilder,
            ValidatorFactory validatorFactory)
        {
            Validator validator = DoCreateValidator(targetType, ownerType, memberValueAccessBuilder, validatorFactory);
            string messageTemplate = GetMessageTemplate();
            if (messageTemplate != null)
            {
                validator.MessageTemplate = messageTemplate;
            }
            if (Tag != null)
            {
                validator.Tag = Tag;
            }
            return validator;
        }
    }

    /// <summary>A validator attribute whose check can be negated.</summary>
    public abstract class ValueValidatorAttribute : ValidatorAttribute
    {
        public bool Negated { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    public sealed class StringLengthValidatorAttribute : ValueValidatorAttribute
    {
        private readonly int lowerBound;
        private readonly RangeBoundaryType lowerBoundType;
        private readonly int upperBound;
        private readonly RangeBoundaryType upperBoundType;

        /// <summary>At most <paramref name="upperBound"/> characters.</summary>
        public StringLengthValidatorAttribute(int upperBound)
            : this(0, RangeBoundaryType.Ignore, upperBound, RangeBoundaryType.Inclusive)
        {
        }

        /// <summary>From <paramref name="lowerBound"/> to <paramref name="upperBound"/> characters, both included.</summary>
        public StringLengthValidatorAttribute(int lowerBound, int upperBound)
            : this(lowerBound, RangeBoundaryType.Inclusive, upperBound, RangeBoundaryType.Inclusive)
        {
        }

        public StringLengthValidatorAttribute(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType)
        {
            this.lowerBound = lowerBound;
            this.lowerBoundType = lowerBoundType;
            this.upperBound = upperBound;
            this.upperBoundType = upperBoundType;
        }

        protected override Validator DoCreateValidator(Type targetType)
        {
            return new StringLengthValidator(lowerBound, lowerBoundType, upperBound, upperBoundType, null, Negated);
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    public sealed class RangeValidatorAttribute : ValueValidatorAttribute
    {
        private readonly IComparable lowerBound;
        private readonly RangeBoundaryType lowerBoundType;
        private readonly IComparable upperBound;
        private readonly RangeBoundaryType upperBoundType;

        /// <summary>A range whose bounds are written as text (invariant culture) and read as <paramref name="boundsType"/>.</summary>
        public RangeValidatorAttribute(Type boundsType, string lowerBound, RangeBoundaryType lowerBoundType, string upperBound, RangeBoundaryType upperBoundType)
        {
            this.lowerBound = ConvertBound(boundsType, lowerBound, lowerBoundType);
            this.lowerBoundType = lowerBoundType;
            this.upperBound = ConvertBound(boundsType, upperBound, upperBoundType);
            this.upperBoundType = upperBoundType;
        }

        private static IComparable ConvertBound(Type boundsType, string bound, RangeBoundaryType boundType)
        {
            if (boundType == RangeBoundaryType.Ignore && string.IsNullOrEmpty(bound))
            {
                return null;
            }
            return (IComparable)Convert.ChangeType(bound, boundsType, CultureInfo.InvariantCulture);
        }

        protected override Validator DoCreateValidator(Type targetType)
        {
            return new RangeValidator(lowerBound, lowerBoundType, upperBound, upperBoundType, null, Negated);
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    public sealed class NotNullValidatorAttribute : ValueValidatorAttribute
    {
        protected override Validator DoCreateValidator(Type targetType)
        {
            return new NotNullValidator(Negated, null);
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    public sealed class RegexValidatorAttribute : ValueValidatorAttribute
    {
        private readonly string pattern;
        private readonly RegexOptions options;

        public RegexValidatorAttribute(string pattern)
            : this(pattern, RegexOptions.None)
        {
        }

        public RegexValidatorAttribute(string pattern, RegexOptions options)
        {
            this.pattern = pattern;
            this.options = options;
        }

        protected override Validator DoCreateValidator(Type targetType)
        {
            return new RegexValidator(pattern, options, null, Negated);
        }
    }

    /// <summary>Validates the member's object with the validators of its own type (default ruleset).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    public sealed class ObjectValidatorAttribute : ValidatorAttribute
    {
        protected override Validator DoCreateValidator(Type targetType)
        {
            return new ObjectValidator();
        }

        protected override Validator DoCreateValidator(Type targetType, Type ownerType, MemberValueAccessBuilder memberValueAccessBuilder,
            ValidatorFactory validatorFactory)
        {
            return new ObjectValidator(null, string.Empty, null, validatorFactory);
        }
    }

    /// <summary>Validates each element of the member's collection with the validators of <c>targetType</c> (default ruleset).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    public sealed class ObjectCollectionValidatorAttribute : ValidatorAttribute
    {
        private readonly Type targetType;

        public ObjectCollectionValidatorAttribute(Type targetType)
        {
            this.targetType = targetType;
        }

        protected override Validator DoCreateValidator(Type targetType)
        {
            return new ObjectCollectionValidator(this.targetType);
        }

        protected override Validator DoCreateValidator(Type targetType, Type ownerType, MemberValueAccessBuilder memberValueAccessBuilder,
            ValidatorFactory validatorFactory)
        {
            return new ObjectCollectionValidator(this.targetType, string.Empty, null, validatorFactory);
        }
    }

    /// <summary>A null value of the member is not checked by its other validators.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Parameter, AllowMultiple = false, Inherited = false)]
    public sealed class IgnoreNullsAttribute : Attribute
    {
    }

    /// <summary>The class has [SelfValidation] methods to call when it is validated (each part of a partial class may say so).</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class HasSelfValidationAttribute : Attribute
    {
    }

    /// <summary>A method <c>void M(ValidationResults)</c> that validates its object for the ruleset.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
    public sealed class SelfValidationAttribute : Attribute
    {
        private string ruleset = string.Empty;

        public string Ruleset
        {
            get { return ruleset; }
            set { ruleset = value ?? string.Empty; }
        }
    }
}
