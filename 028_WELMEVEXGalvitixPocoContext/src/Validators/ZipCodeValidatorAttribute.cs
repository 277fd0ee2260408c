namespace WELMEVEX.Galvitix.PocoContext.Validators
{
    using System;
    using System.Globalization;
    using System.Reflection;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// Class ZipCodeValidatorAttribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
    public sealed class ZipCodeValidatorAttribute : ValueValidatorAttribute
    {
        #region Properties

        /// <summary>
        /// Gets or sets the name of the property to compare.
        /// </summary>
        /// <value>The name of the property to compare.</value>
        public string PropertyToCompare
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ZipCodeValidatorAttribute" /> class.
        /// </summary>
        public ZipCodeValidatorAttribute() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ZipCodeValidatorAttribute" /> class.
        /// </summary>
        /// <param name="propertyToCompare">The property to compare.</param>
        public ZipCodeValidatorAttribute(string propertyToCompare)
        {
            // A null name would only fail later, when the owner type is searched for the property,
            // so it is rejected here instead.
            if (propertyToCompare == null)
            {
                throw new ArgumentNullException("propertyToCompare");
            }

            this.PropertyToCompare = propertyToCompare;
        }
 
        /// <summary>
        /// Not supported: this validator needs the owner type to locate the property to compare.
        /// </summary>
        /// <param name="targetType">The type of the object to validate.</param>
        /// <returns>
        /// Never returns.
        /// </returns>
        /// <exception cref="T:System.NotSupportedException">Always thrown.</exception>
        protected override Validator DoCreateValidator(Type targetType)
        {
            // The compared property is looked up on the owner type, which this overload does not
            // receive; validators must be built through the overload that does.
            throw new NotSupportedException("This validator can only be created with its owner type.");
        }

        /// <summary>
        /// When implemented by a class, returns a <see cref="T:Microsoft.Practices.EnterpriseLibrary.Validation.Validator"/> configured with the validation settings specified in the attribute instance.
        /// </summary>
        /// <param name="targetType">The type of object that needs to be validated.</param>
        /// <param name="ownerType">The type of object that owns this validator.</param>
        /// <param name="memberValueAccessBuilder">The mechanism to access the value to validate.</param>
        /// <param name="validatorFactory">The factory to use to create new validator instances.</param>
        /// <returns>
        /// A validator object.
        /// </returns>
        /// <exception cref="T:System.InvalidOperationException">
        /// <para>The property to compare is not found on the owner type.</para>
        /// </exception>
        protected override Validator DoCreateValidator(Type targetType, Type ownerType,
            MemberValueAccessBuilder memberValueAccessBuilder, ValidatorFactory validatorFactory)
        {
            // The parameterless constructor leaves this name null, and a null name makes this
            // lookup throw rather than return null.
            PropertyInfo propertyInfo = ownerType.GetProperty(this.PropertyToCompare);

            // A missing property is reported while the validator is being built, so a misspelt
            // name fails before any object is validated.
            if (propertyInfo == null)
            {
                throw new InvalidOperationException(
                    string.Format(CultureInfo.CurrentCulture, 
                    Properties.Resources.ExceptionPropertyToCompareNotFound, 
                        this.PropertyToCompare, ownerType.FullName));
            }

            // The value read is the compared property on the same object, such as its country, not
            // the member being validated; Negated is passed through unchanged.
            return new ZipCodeValidator(memberValueAccessBuilder.GetPropertyValueAccess(propertyInfo), this.Negated);
        }
    }
}
