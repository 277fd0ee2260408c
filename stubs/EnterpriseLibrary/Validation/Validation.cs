// Stands in for the Enterprise Library 5 Validation Application Block
// (Microsoft.Practices.EnterpriseLibrary.Validation): validators, validation results, member value access and
// the validation of an object from the validator attributes on its class, properties and self-validation methods.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    /// <summary>One failure found by a validator.</summary>
    public class ValidationResult
    {
        public ValidationResult(string message, object target, string key, string tag, Validator validator)
            : this(message, target, key, tag, validator, null)
        {
        }

        public ValidationResult(string message, object target, string key, string tag, Validator validator,
            IEnumerable<ValidationResult> nestedValidationResults)
        {
            Message = message;
            Target = target;
            Key = key;
            Tag = tag;
            Validator = validator;
            NestedValidationResults = nestedValidationResults ?? new ValidationResult[0];
        }

        public string Message { get; private set; }
        /// <summary>The object whose member failed.</summary>
        public object Target { get; private set; }
        /// <summary>The name of the member that failed (null for the object itself).</summary>
        public string Key { get; private set; }
        public string Tag { get; private set; }
        public Validator Validator { get; private set; }
        public IEnumerable<ValidationResult> NestedValidationResults { get; private set; }
    }

    /// <summary>The failures collected by a validation; valid when empty.</summary>
    public class ValidationResults : IEnumerable<ValidationResult>
    {
        private readonly List<ValidationResult> results = new List<ValidationResult>();

        public bool IsValid
        {
            get { return results.Count == 0; }
        }

        public int Count
        {
            get { return results.Count; }
        }

        public void AddResult(ValidationResult validationResult)
        {
            results.Add(validationResult);
        }

        public void AddAllResults(IEnumerable<ValidationResult> sourceValidationResults)
        {
            results.AddRange(sourceValidationResults);
        }

        public IEnumerator<ValidationResult> GetEnumerator()
        {
            return results.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>Checks a value and logs a <see cref="ValidationResult"/> for each failure.</summary>
    public abstract class Validator
    {
        private string messageTemplate;

        protected Validator(string messageTemplate, string tag)
        {
            this.messageTemplate = messageTemplate;
            Tag = tag;
        }

        /// <summary>The template of the failure message; the default template when none was given.</summary>
        public string MessageTemplate
        {
            get { return messageTemplate ?? DefaultMessageTemplate; }
            set { messageTemplate = value; }
        }

        public string Tag { get; set; }

        protected abstract string DefaultMessageTemplate { get; }

        public ValidationResults Validate(object target)
        {
            var validationResults = new ValidationResults();
            Validate(target, validationResults);
            return validationResults;
        }

        public void Validate(object target, ValidationResults validationResults)
        {
            DoValidate(target, target, null, validationResults);
        }

        /// <summary>Checks <paramref name="objectToValidate"/>, which belongs to <paramref name="currentTarget"/> under <paramref name="key"/>.</summary>
        public abstract void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults);

        /// <summary>The message template filled with {0} the value, {1} the key and {2} the tag.</summary>
        protected virtual string GetMessage(object objectToValidate, string key)
        {
            return string.Format(CultureInfo.CurrentCulture, MessageTemplate, objectToValidate, key, Tag);
        }

        protected void LogValidationResult(ValidationResults validationResults, string message, object target, string key)
        {
            validationResults.AddResult(new ValidationResult(message, target, key, Tag, this));
        }

        protected void LogValidationResult(ValidationResults validationResults, string message, object target, string key,
            IEnumerable<ValidationResult> nestedValidationResults)
        {
            validationResults.AddResult(new ValidationResult(message, target, key, Tag, this, nestedValidationResults));
        }
    }

    /// <summary>A validator for values of type <typeparamref name="T"/>; other values fail.</summary>
    public abstract class Validator<T> : Validator
    {
        protected Validator(string messageTemplate, string tag)
            : base(messageTemplate, tag)
        {
        }

        public ValidationResults Validate(T target)
        {
            var validationResults = new ValidationResults();
            Validate(target, validationResults);
            return validationResults;
        }

        public void Validate(T target, ValidationResults validationResults)
        {
            DoValidate(target, target, null, validationResults);
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            if (objectToValidate is T || (objectToValidate == null && !typeof(T).IsValueType))
            {
                DoValidate((T)objectToValidate, currentTarget, key, validationResults);
            }
            else
            {
                LogValidationResult(validationResults,
                    string.Format(CultureInfo.CurrentCulture, "The value \"{0}\" is not of type {1}.", objectToValidate, typeof(T).FullName),
                    currentTarget, key);
            }
        }

        protected abstract void DoValidate(T objectToValidate, object currentTarget, string key, ValidationResults validationResults);
    }

    /// <summary>Reads a member value from an object.</summary>
    public abstract class ValueAccess
    {
        /// <summary>The member name, used as the key of the results.</summary>
        public abstract string Key { get; }

        /// <summary>Reads the value from <paramref name="source"/>; false, with a message, when it cannot.</summary>
        public abstract bool GetValue(object source, out object value, out string valueAccessFailureMessage);
    }

    internal sealed class PropertyValueAccess : ValueAccess
    {
        private readonly PropertyInfo property;

        internal PropertyValueAccess(PropertyInfo property)
        {
            this.property = property;
        }

        public override string Key
        {
            get { return property.Name; }
        }

        public override bool GetValue(object source, out object value, out string valueAccessFailureMessage)
        {
            value = null;
            valueAccessFailureMessage = null;
            if (source == null)
            {
                valueAccessFailureMessage = string.Format(CultureInfo.CurrentCulture, "Cannot read property {0} of a null object.", property.Name);
                return false;
            }
            if (!property.DeclaringType.IsInstanceOfType(source))
            {
                valueAccessFailureMessage = string.Format(CultureInfo.CurrentCulture, "Cannot read property {0}.{1} of an object of type {2}.",
                    property.DeclaringType.FullName, property.Name, source.GetType().FullName);
                return false;
            }
            value = property.GetValue(source, null);
            return true;
        }
    }

    /// <summary>Makes the <see cref="ValueAccess"/> of a member.</summary>
    public abstract class MemberValueAccessBuilder
    {
        public ValueAccess GetPropertyValueAccess(PropertyInfo propertyInfo)
        {
            return DoGetPropertyValueAccess(propertyInfo);
        }

        protected abstract ValueAccess DoGetPropertyValueAccess(PropertyInfo propertyInfo);
    }

    /// <summary>Reads members through reflection.</summary>
    public class ReflectionMemberValueAccessBuilder : MemberValueAccessBuilder
    {
        protected override ValueAccess DoGetPropertyValueAccess(PropertyInfo propertyInfo)
        {
            return new PropertyValueAccess(propertyInfo);
        }
    }

    /// <summary>Holds the value access builder used to make member validators.</summary>
    public class MemberAccessValidatorBuilderFactory
    {
        public MemberAccessValidatorBuilderFactory(MemberValueAccessBuilder memberValueAccessBuilder)
        {
            MemberValueAccessBuilder = memberValueAccessBuilder;
        }

        public MemberValueAccessBuilder MemberValueAccessBuilder { get; private set; }
    }

    /// <summary>Makes the validator of a type for a ruleset.</summary>
    public abstract class ValidatorFactory
    {
        public abstract Validator CreateValidator(Type targetType, string ruleset);
    }

    /// <summary>
    /// Builds the validator of a type from its attributes: the class-level validator attributes, the
    /// self-validation methods (when the class has [HasSelfValidation]) and the validator attributes of its public
    /// properties, of the ruleset asked for. A property with [IgnoreNulls] is not checked when its value is null.
    /// </summary>
    internal sealed class AttributeValidatorFactory : ValidatorFactory
    {
        internal static readonly AttributeValidatorFactory Default = new AttributeValidatorFactory();

        private readonly ConcurrentDictionary<Tuple<Type, string>, Validator> validators = new ConcurrentDictionary<Tuple<Type, string>, Validator>();
        private readonly MemberValueAccessBuilder memberValueAccessBuilder = new ReflectionMemberValueAccessBuilder();

        public override Validator CreateValidator(Type targetType, string ruleset)
        {
            return validators.GetOrAdd(Tuple.Create(targetType, ruleset ?? string.Empty), k => Build(k.Item1, k.Item2));
        }

        private Validator Build(Type type, string ruleset)
        {
            var list = new List<Validator>();
            foreach (ValidatorAttribute attribute in type.GetCustomAttributes(typeof(ValidatorAttribute), true))
            {
                if (attribute.Ruleset == ruleset)
                {
                    list.Add(attribute.CreateValidator(type, null, memberValueAccessBuilder, this));
                }
            }
            if (type.GetCustomAttributes(typeof(HasSelfValidationAttribute), true).Length != 0)
            {
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    ParameterInfo[] parameters = method.GetParameters();
                    if (method.ReturnType == typeof(void) && parameters.Length == 1 && parameters[0].ParameterType == typeof(ValidationResults)
                        && method.GetCustomAttributes(typeof(SelfValidationAttribute), true).Cast<SelfValidationAttribute>().Any(a => a.Ruleset == ruleset))
                    {
                        list.Add(new SelfValidationValidator(method));
                    }
                }
            }
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                Validator propertyValidator = CreatePropertyValidator(type, property, ruleset, memberValueAccessBuilder);
                if (propertyValidator != null)
                {
                    list.Add(propertyValidator);
                }
            }
            return new AndCompositeValidator(list);
        }

        /// <summary>The validator that reads the property from its owner and checks it; null when the property has no validators of the ruleset.</summary>
        internal Validator CreatePropertyValidator(Type type, PropertyInfo property, string ruleset, MemberValueAccessBuilder builder)
        {
            if (!property.CanRead || property.GetIndexParameters().Length != 0)
            {
                return null;
            }
            var list = new List<Validator>();
            foreach (ValidatorAttribute attribute in Attribute.GetCustomAttributes(property, typeof(ValidatorAttribute), true))
            {
                if (attribute.Ruleset == (ruleset ?? string.Empty))
                {
                    list.Add(attribute.CreateValidator(property.PropertyType, type, builder, this));
                }
            }
            if (list.Count == 0)
            {
                return null;
            }
            bool ignoreNulls = Attribute.IsDefined(property, typeof(IgnoreNullsAttribute), true);
            return new ValueAccessValidator(builder.GetPropertyValueAccess(property),
                list.Count == 1 ? list[0] : new AndCompositeValidator(list), ignoreNulls);
        }
    }

    /// <summary>Runs all its validators.</summary>
    internal sealed class AndCompositeValidator : Validator
    {
        private readonly Validator[] validators;

        internal AndCompositeValidator(IEnumerable<Validator> validators)
            : base(null, null)
        {
            this.validators = validators.ToArray();
        }

        protected override string DefaultMessageTemplate
        {
            get { return "The value is not valid."; }
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            foreach (Validator validator in validators)
            {
                validator.DoValidate(objectToValidate, currentTarget, key, validationResults);
            }
        }
    }

    /// <summary>Reads a member of the object and checks the value, under the member name.</summary>
    internal sealed class ValueAccessValidator : Validator
    {
        private readonly ValueAccess valueAccess;
        private readonly Validator valueValidator;
        private readonly bool ignoreNulls;

        internal ValueAccessValidator(ValueAccess valueAccess, Validator valueValidator, bool ignoreNulls)
            : base(null, null)
        {
            this.valueAccess = valueAccess;
            this.valueValidator = valueValidator;
            this.ignoreNulls = ignoreNulls;
        }

        protected override string DefaultMessageTemplate
        {
            get { return "The member cannot be read."; }
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            object value;
            string failureMessage;
            if (!valueAccess.GetValue(objectToValidate, out value, out failureMessage))
            {
                LogValidationResult(validationResults, failureMessage, objectToValidate, valueAccess.Key);
                return;
            }
            if (value == null && ignoreNulls)
            {
                return;
            }
            valueValidator.DoValidate(value, objectToValidate, valueAccess.Key, validationResults);
        }
    }

    /// <summary>Calls a [SelfValidation] method of the object with the results.</summary>
    internal sealed class SelfValidationValidator : Validator
    {
        private readonly MethodInfo method;

        internal SelfValidationValidator(MethodInfo method)
            : base(null, null)
        {
            this.method = method;
        }

        protected override string DefaultMessageTemplate
        {
            get { return "The self-validation method cannot be called."; }
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            if (!method.DeclaringType.IsInstanceOfType(objectToValidate))
            {
                LogValidationResult(validationResults, MessageTemplate, objectToValidate, key);
                return;
            }
            try
            {
                method.Invoke(objectToValidate, new object[] { validationResults });
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }

    /// <summary>Validates objects from their attributes.</summary>
    public static class Validation
    {
        /// <summary>
        /// Validates <paramref name="target"/> with the validators its type's attributes declare for each of the
        /// rulesets (the default ruleset "" when none is given), and returns all failures.
        /// </summary>
        public static ValidationResults ValidateFromAttributes<T>(T target, params string[] rulesets)
        {
            var validationResults = new ValidationResults();
            if (rulesets == null || rulesets.Length == 0)
            {
                rulesets = new[] { string.Empty };
            }
            Type type = target.GetType();
            foreach (string ruleset in rulesets)
            {
                AttributeValidatorFactory.Default.CreateValidator(type, ruleset).Validate(target, validationResults);
            }
            return validationResults;
        }
    }

    public static class PropertyValidationFactory
    {
        /// <summary>
        /// The validator of one property from its attributes of the ruleset; it validates the owning object and
        /// logs under the property name. Null when the property has no validators of the ruleset.
        /// </summary>
        public static Validator GetPropertyValidatorFromAttributes(Type type, PropertyInfo propertyInfo, string ruleset,
            MemberAccessValidatorBuilderFactory memberAccessValidatorFactory)
        {
            return AttributeValidatorFactory.Default.CreatePropertyValidator(type, propertyInfo, ruleset,
                memberAccessValidatorFactory.MemberValueAccessBuilder);
        }
    }
}
