// Stands in for the validators of the Enterprise Library 5 Validation Application Block
// (namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators): string length, range, not-null,
// regular expression, nested object and collection, and property comparison validators.
using System;
using System.Collections;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public enum RangeBoundaryType
    {
        /// <summary>The bound is not checked.</summary>
        Ignore,
        Inclusive,
        Exclusive
    }

    public enum ComparisonOperator
    {
        Equal,
        NotEqual,
        GreaterThan,
        GreaterThanEqual,
        LessThan,
        LessThanEqual
    }

    /// <summary>Tells whether a value lies between two bounds.</summary>
    internal sealed class RangeChecker<T> where T : IComparable
    {
        internal RangeChecker(T lowerBound, RangeBoundaryType lowerBoundType, T upperBound, RangeBoundaryType upperBoundType)
        {
            LowerBound = lowerBound;
            LowerBoundType = lowerBoundType;
            UpperBound = upperBound;
            UpperBoundType = upperBoundType;
        }

        internal T LowerBound { get; private set; }
        internal RangeBoundaryType LowerBoundType { get; private set; }
        internal T UpperBound { get; private set; }
        internal RangeBoundaryType UpperBoundType { get; private set; }

        /// <summary>Null is never in range. A value of another type than the bound is converted to the bound's type.</summary>
        internal bool IsInRange(T value)
        {
            if (value == null)
            {
                return false;
            }
            if (LowerBoundType != RangeBoundaryType.Ignore)
            {
                int comparison = Convert(value, LowerBound).CompareTo(LowerBound);
                if (comparison < 0 || (comparison == 0 && LowerBoundType == RangeBoundaryType.Exclusive))
                {
                    return false;
                }
            }
            if (UpperBoundType != RangeBoundaryType.Ignore)
            {
                int comparison = Convert(value, UpperBound).CompareTo(UpperBound);
                if (comparison > 0 || (comparison == 0 && UpperBoundType == RangeBoundaryType.Exclusive))
                {
                    return false;
                }
            }
            return true;
        }

        private static T Convert(T value, T bound)
        {
            if (bound == null || value.GetType() == bound.GetType())
            {
                return value;
            }
            return (T)System.Convert.ChangeType(value, bound.GetType(), CultureInfo.InvariantCulture);
        }
    }

    /// <summary>A validator whose check can be negated, with a default message for each case.</summary>
    public abstract class ValueValidator : Validator
    {
        protected ValueValidator(string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag)
        {
            Negated = negated;
        }

        public bool Negated { get; private set; }

        protected override string DefaultMessageTemplate
        {
            get { return Negated ? DefaultNegatedMessageTemplate : DefaultNonNegatedMessageTemplate; }
        }

        protected abstract string DefaultNonNegatedMessageTemplate { get; }

        protected abstract string DefaultNegatedMessageTemplate { get; }
    }

    /// <summary>A validator of values of type <typeparamref name="T"/> whose check can be negated.</summary>
    public abstract class ValueValidator<T> : Validator<T>
    {
        protected ValueValidator(string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag)
        {
            Negated = negated;
        }

        public bool Negated { get; private set; }

        protected override string DefaultMessageTemplate
        {
            get { return Negated ? DefaultNegatedMessageTemplate : DefaultNonNegatedMessageTemplate; }
        }

        protected abstract string DefaultNonNegatedMessageTemplate { get; }

        protected abstract string DefaultNegatedMessageTemplate { get; }
    }

    /// <summary>Checks that the length of a string lies in a range; null fails.</summary>
    public class StringLengthValidator : ValueValidator<string>
    {
        private readonly RangeChecker<int> range;

        public StringLengthValidator(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType,
            string messageTemplate, bool negated)
            : base(messageTemplate, null, negated)
        {
            range = new RangeChecker<int>(lowerBound, lowerBoundType, upperBound, upperBoundType);
        }

        protected override void DoValidate(string objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // A null string passes here when the validator is negated, because the null check
            // folds into the compared result. In Enterprise Library, StringLengthValidator logs a
            // null value as a failure whether or not it is negated.
            if ((objectToValidate != null && range.IsInRange(objectToValidate.Length)) == Negated)
            {
                LogValidationResult(validationResults, GetMessage(objectToValidate, key), currentTarget, key);
            }
        }

        /// <summary>{0} value, {1} key, {2} tag, {3} lower bound, {4} its type, {5} upper bound, {6} its type.</summary>
        protected override string GetMessage(object objectToValidate, string key)
        {
            return string.Format(CultureInfo.CurrentCulture, MessageTemplate, objectToValidate, key, Tag,
                range.LowerBound, range.LowerBoundType, range.UpperBound, range.UpperBoundType);
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return "The length of the value must fall within the range \"{3}\" ({4}) - \"{5}\" ({6})."; }
        }

        protected override string DefaultNegatedMessageTemplate
        {
            get { return "The length of the value must not fall within the range \"{3}\" ({4}) - \"{5}\" ({6})."; }
        }
    }

    /// <summary>Checks that a value lies in a range; null fails.</summary>
    public class RangeValidator<T> : ValueValidator<T> where T : IComparable
    {
        private readonly RangeChecker<T> range;

        public RangeValidator(T lowerBound, RangeBoundaryType lowerBoundType, T upperBound, RangeBoundaryType upperBoundType,
            string messageTemplate, bool negated)
            : base(messageTemplate, null, negated)
        {
            range = new RangeChecker<T>(lowerBound, lowerBoundType, upperBound, upperBoundType);
        }

        protected override void DoValidate(T objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            if (range.IsInRange(objectToValidate) == Negated)
            {
                LogValidationResult(validationResults, GetMessage(objectToValidate, key), currentTarget, key);
            }
        }

        /// <summary>{0} value, {1} key, {2} tag, {3} lower bound, {4} its type, {5} upper bound, {6} its type.</summary>
        protected override string GetMessage(object objectToValidate, string key)
        {
            return string.Format(CultureInfo.CurrentCulture, MessageTemplate, objectToValidate, key, Tag,
                range.LowerBound, range.LowerBoundType, range.UpperBound, range.UpperBoundType);
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return "The value must fall within the range \"{3}\" ({4}) - \"{5}\" ({6})."; }
        }

        protected override string DefaultNegatedMessageTemplate
        {
            get { return "The value must not fall within the range \"{3}\" ({4}) - \"{5}\" ({6})."; }
        }
    }

    /// <summary>Checks that a comparable value lies in a range; the value is converted to the bounds' type.</summary>
    public class RangeValidator : RangeValidator<IComparable>
    {
        public RangeValidator(IComparable lowerBound, RangeBoundaryType lowerBoundType, IComparable upperBound, RangeBoundaryType upperBoundType,
            string messageTemplate, bool negated)
            : base(lowerBound, lowerBoundType, upperBound, upperBoundType, messageTemplate, negated)
        {
        }
    }

    /// <summary>Checks that a value is not null.</summary>
    public class NotNullValidator : ValueValidator
    {
        public NotNullValidator(bool negated, string messageTemplate)
            : base(messageTemplate, null, negated)
        {
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            if ((objectToValidate != null) == Negated)
            {
                LogValidationResult(validationResults, GetMessage(objectToValidate, key), currentTarget, key);
            }
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return "The value cannot be null."; }
        }

        protected override string DefaultNegatedMessageTemplate
        {
            get { return "The value must be null."; }
        }
    }

    /// <summary>Checks that a string matches a regular expression; null fails.</summary>
    public class RegexValidator : ValueValidator<string>
    {
        private readonly string pattern;
        private readonly RegexOptions options;

        public RegexValidator(string pattern, RegexOptions options, string messageTemplate, bool negated)
            : base(messageTemplate, null, negated)
        {
            this.pattern = pattern;
            this.options = options;
        }

        protected override void DoValidate(string objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // A null string passes here when the validator is negated, because the null check
            // folds into the compared result. In Enterprise Library, RegexValidator logs a null
            // value as a failure whether or not it is negated.
            if ((objectToValidate != null && Regex.IsMatch(objectToValidate, pattern, options)) == Negated)
            {
                LogValidationResult(validationResults, GetMessage(objectToValidate, key), currentTarget, key);
            }
        }

        /// <summary>{0} value, {1} key, {2} tag, {3} pattern, {4} options.</summary>
        protected override string GetMessage(object objectToValidate, string key)
        {
            return string.Format(CultureInfo.CurrentCulture, MessageTemplate, objectToValidate, key, Tag, pattern, options);
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return "The value must match the regular expression \"{3}\" with options \"{4}\"."; }
        }

        protected override string DefaultNegatedMessageTemplate
        {
            get { return "The value must not match the regular expression \"{3}\" with options \"{4}\"."; }
        }
    }

    /// <summary>
    /// Validates a nested object with the validators of its type (the given type, else the object's own type),
    /// adding its failures to the results. A null object is not checked.
    /// </summary>
    public class ObjectValidator : Validator
    {
        private readonly Type targetType;
        private readonly string targetRuleset;
        private readonly ValidatorFactory validatorFactory;

        public ObjectValidator()
            : this(null, null)
        {
        }

        /// <summary>
        /// The second string is taken as the message template, and the default ruleset is used. In
        /// Enterprise Library, the ObjectValidator(Type, string) constructor takes a target ruleset
        /// as its second argument.
        /// </summary>
        public ObjectValidator(Type targetType, string messageTemplate)
            : this(targetType, string.Empty, messageTemplate, AttributeValidatorFactory.Default)
        {
        }

        internal ObjectValidator(Type targetType, string targetRuleset, string messageTemplate, ValidatorFactory validatorFactory)
            : base(messageTemplate, null)
        {
            this.targetType = targetType;
            this.targetRuleset = targetRuleset;
            this.validatorFactory = validatorFactory;
        }

        protected override string DefaultMessageTemplate
        {
            get { return "The object \"{0}\" is not of the type to validate."; }
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            if (objectToValidate == null)
            {
                return;
            }
            Type type = targetType ?? objectToValidate.GetType();
            if (!type.IsInstanceOfType(objectToValidate))
            {
                LogValidationResult(validationResults, GetMessage(objectToValidate, key), currentTarget, key);
                return;
            }
            validatorFactory.CreateValidator(type, targetRuleset).DoValidate(objectToValidate, objectToValidate, null, validationResults);
        }
    }

    /// <summary>
    /// Validates each element of a collection with the validators of the target type, adding their failures to the
    /// results. A null collection or element is not checked; a non-collection value or an element of another type fails.
    /// </summary>
    public class ObjectCollectionValidator : Validator
    {
        private readonly Type targetType;
        private readonly string targetRuleset;
        private readonly ValidatorFactory validatorFactory;

        public ObjectCollectionValidator(Type targetType)
            : this(targetType, string.Empty, null, AttributeValidatorFactory.Default)
        {
        }

        internal ObjectCollectionValidator(Type targetType, string targetRuleset, string messageTemplate, ValidatorFactory validatorFactory)
            : base(messageTemplate, null)
        {
            this.targetType = targetType;
            this.targetRuleset = targetRuleset;
            this.validatorFactory = validatorFactory;
        }

        protected override string DefaultMessageTemplate
        {
            get { return "The value \"{0}\" is not a collection of objects of the type to validate."; }
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            if (objectToValidate == null)
            {
                return;
            }
            var collection = objectToValidate as IEnumerable;
            if (collection == null)
            {
                LogValidationResult(validationResults, GetMessage(objectToValidate, key), currentTarget, key);
                return;
            }
            Validator elementValidator = validatorFactory.CreateValidator(targetType, targetRuleset);
            foreach (object element in collection)
            {
                if (element == null)
                {
                    continue;
                }
                if (!targetType.IsInstanceOfType(element))
                {
                    LogValidationResult(validationResults, GetMessage(element, key), currentTarget, key);
                    continue;
                }
                elementValidator.DoValidate(element, element, null, validationResults);
            }
        }
    }

    /// <summary>Compares the value with the value of another property of the same object.</summary>
    public class PropertyComparisonValidator : ValueValidator
    {
        private readonly ValueAccess valueAccess;
        private readonly ComparisonOperator comparisonOperator;

        public PropertyComparisonValidator(ValueAccess valueAccess, ComparisonOperator comparisonOperator, bool negated)
            : base(null, null, negated)
        {
            this.valueAccess = valueAccess;
            this.comparisonOperator = comparisonOperator;
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            object propertyValue;
            string failureMessage;
            if (!valueAccess.GetValue(currentTarget, out propertyValue, out failureMessage))
            {
                LogValidationResult(validationResults, failureMessage, currentTarget, key);
                return;
            }
            if (Compare(objectToValidate, propertyValue) == Negated)
            {
                LogValidationResult(validationResults, GetMessage(objectToValidate, key), currentTarget, key);
            }
        }

        private bool Compare(object value, object propertyValue)
        {
            if (comparisonOperator == ComparisonOperator.Equal)
            {
                return Equals(value, propertyValue);
            }
            if (comparisonOperator == ComparisonOperator.NotEqual)
            {
                return !Equals(value, propertyValue);
            }
            var comparable = value as IComparable;
            if (comparable == null || propertyValue == null)
            {
                return false;
            }
            int comparison = comparable.CompareTo(propertyValue);
            switch (comparisonOperator)
            {
                case ComparisonOperator.GreaterThan:
                    return comparison > 0;
                case ComparisonOperator.GreaterThanEqual:
                    return comparison >= 0;
                case ComparisonOperator.LessThan:
                    return comparison < 0;
                default:
                    return comparison <= 0;
            }
        }

        /// <summary>{0} value, {1} key, {2} tag, {3} compared property, {4} operator.</summary>
        protected override string GetMessage(object objectToValidate, string key)
        {
            return string.Format(CultureInfo.CurrentCulture, MessageTemplate, objectToValidate, key, Tag, valueAccess.Key, comparisonOperator);
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return "The value must be {4} the value of property \"{3}\"."; }
        }

        protected override string DefaultNegatedMessageTemplate
        {
            get { return "The value must not be {4} the value of property \"{3}\"."; }
        }
    }
}
