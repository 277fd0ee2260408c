using System;
using System.Collections;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Validation.Configuration;

namespace WELMEVEX.Core.Validation.Validators
{
    /// <summary>
    /// Validator that is used to verify the number of elements of a Collection. This type 
    /// inherits from <see cref="ValueValidator{T}"/>, with T being a <see cref="ICollection"/>.
    /// </summary>
    [ConfigurationElementType(typeof(CollectionCountValidatorData))]
    public class CollectionCountValidator : ValueValidator<ICollection>
    {
        /// <summary>
        /// Checks only the element count; the collection's contents are never inspected. It is
        /// built with the same bounds, bound types, template and negation as this validator.
        /// </summary>
        private RangeValidator<int> countValidator;
        /// <summary>
        /// The bounds are kept next to the inner validator so GetMessage can put them into the
        /// message and the internal properties can expose them.
        /// </summary>
        private int lowerBound;
        private RangeBoundaryType lowerBoundType;
        private int upperBound;
        private RangeBoundaryType upperBoundType;

        /// <summary>
        /// Initializes a new instance of the <see cref="CollectionCountValidator"/> class used to verify that a collection has <paramref name="upperBound"/> or less elements.
        /// </summary>
        /// <param name="upperBound">Upper bound to check</param>
        public CollectionCountValidator(int upperBound)
            : this(0, RangeBoundaryType.Ignore, upperBound, RangeBoundaryType.Inclusive)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CollectionCountValidator"/> class used to verify that a collection has <paramref name="upperBound"/> or less elements
        /// or a non-negated constraint if <paramref name="negated"/> is false.
        /// </summary>
        /// <param name="upperBound">The upper bound</param>
        /// <param name="negated">True means that the constraint is to be negated.</param>
        public CollectionCountValidator(int upperBound, bool negated)
            : this(0, RangeBoundaryType.Ignore, upperBound, RangeBoundaryType.Inclusive, negated)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CollectionCountValidator"/> class.
        /// </summary>
        /// <param name="lowerBound">Lower bound.</param>
        /// <param name="upperBound">Upper bound.</param>
        public CollectionCountValidator(int lowerBound, int upperBound)
            : this(lowerBound, RangeBoundaryType.Inclusive, upperBound, RangeBoundaryType.Inclusive)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CollectionCountValidator"/> class.
        /// </summary>
        /// <param name="lowerBound">Lower bound.</param>
        /// <param name="upperBound">Upper bound.</param>
        /// <param name="negated">True means that the constraint is to be negated.</param>
        public CollectionCountValidator(int lowerBound, int upperBound, bool negated)
            : this(lowerBound, RangeBoundaryType.Inclusive, upperBound, RangeBoundaryType.Inclusive, negated)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CollectionCountValidator"/> class.
        /// </summary>
        /// <param name="lowerBound">Lower bound.</param>
        /// <param name="lowerBoundType">The type of comparison to perform for the lower bound.</param>
        /// <param name="upperBound">Upper bound.</param>
        /// <param name="upperBoundType">The type of comparison to perform for the upper bound.</param>
        public CollectionCountValidator(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType)
            : this(lowerBound, lowerBoundType, upperBound, upperBoundType, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CollectionCountValidator"/> class.
        /// </summary>
        /// <param name="lowerBound">Lower bound.</param>
        /// <param name="lowerBoundType">The type of comparison to perform for the lower bound.</param>
        /// <param name="upperBound">Upper bound.</param>
        /// <param name="upperBoundType">The type of comparison to perform for the upper bound.</param>
        /// <param name="negated">True means that the constraint is to be negated.</param>
        public CollectionCountValidator(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType, bool negated)
            : this(lowerBound, lowerBoundType, upperBound, upperBoundType, null, negated)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CollectionCountValidator"/> class.
        /// </summary>
        /// <param name="lowerBound">The minimum valid value.</param>
        /// <param name="lowerBoundType">The type of comparison to perform for the lower bound.</param>
        /// <param name="upperBound">The maximum valid value.</param>
        /// <param name="upperBoundType">The type of comparison to perform for the upper bound.</param>
        /// <param name="messageTemplate">The message to log if the range is exceeded. If <see langword="null" />, a default template will be used.</param>
        public CollectionCountValidator(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType, string messageTemplate)
            : this(lowerBound, lowerBoundType, upperBound, upperBoundType, messageTemplate, false)
        {
            this.countValidator = new RangeValidator<int>(lowerBound, lowerBoundType, upperBound, upperBoundType, messageTemplate, false);
            this.lowerBound = lowerBound;
            this.lowerBoundType = lowerBoundType;
            this.upperBound = upperBound;
            this.upperBoundType = upperBoundType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CollectionCountValidator"/> class.
        /// </summary>
        /// <param name="lowerBound">Lower bound.</param>
        /// <param name="lowerBoundType">The type of comparison to perform for the lower bound.</param>
        /// <param name="upperBound">Upper bound.</param>
        /// <param name="upperBoundType">The type of comparison to perform for the upper bound.</param>
        /// <param name="messageTemplate">The message to log if the range is exceeded. If <see langword="null" />, a default template will be used.</param>
        /// <param name="negated">True means that the constraint is to be negated.</param>
        public CollectionCountValidator(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType, string messageTemplate, bool negated)
            : base(messageTemplate, null, negated)
        {
            this.countValidator = new RangeValidator<int>(lowerBound, lowerBoundType, upperBound, upperBoundType, messageTemplate, negated);
            this.lowerBound = lowerBound;
            this.lowerBoundType = lowerBoundType;
            this.upperBound = upperBound;
            this.upperBoundType = upperBoundType;
        }

        /// <summary>
        /// Performs the validation of a <see cref="ICollection"/>.
        /// </summary>
        /// <param name="objectToValidate">Object to be validated.</param>
        /// <param name="currentTarget">The object on the behalf of which the validation is performed.</param>
        /// <param name="key">Key that identifies the source of <paramref name="objectToValidate"/>.</param>
        /// <param name="validationResults">The validation results to which the outcome of the validation should be stored.</param>
        protected override void DoValidate(ICollection objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // A null collection has no count to check, so it is always logged as a failure,
            // whether or not the validator is negated.
            if (objectToValidate != null)
            {
                // The inner range validator was built with the same negation flag, so its IsValid
                // already reflects a negated constraint. For example, bounds 1..3 inclusive reject
                // a count of 5 when not negated, and accept it when negated.
                if (!this.countValidator.Validate(objectToValidate.Count).IsValid)
                {
                    // The message comes from this validator's own template, not from the inner
                    // result, so the configured bounds can appear in the text.
                    LogValidationResult(validationResults, GetMessage(objectToValidate, key), currentTarget, key);
                }
            }
            else
            {
                LogValidationResult(validationResults, GetMessage(objectToValidate, key), currentTarget, key);
            }
        }

        /// <summary>
        /// Returns the message to be used when logging. When not overridden by subclasses, returns the 
        /// <see cref="Validator.MessageTemplate"/>
        /// </summary>
        /// <param name="objectToValidate">Object to be validated.</param>
        /// <param name="key">Key that identifies the source of <paramref name="objectToValidate"/>.</param>
        /// <returns>Message template.</returns>
        protected override string GetMessage(object objectToValidate, string key)
        {
            // Format slots: {0} is the value, {1} the key, {2} the tag, {3} and {4} the lower
            // bound and its type, and {5} and {6} the upper bound and its type. Templates may use
            // any of these placeholders.
            return string.Format(CultureInfo.CurrentUICulture,
                                      MessageTemplate,
                                      objectToValidate,
                                      key,
                                      Tag,
                                      this.lowerBound,
                                      this.lowerBoundType,
                                      this.upperBound,
                                      this.upperBoundType);
        }

        /// <summary>
        /// <para>Gets the default message template to use when the validator is not negated.</para>
        /// </summary>
        /// <value>The default message template to use when the validator is not negated.</value>
        protected override string DefaultNonNegatedMessageTemplate
        {
            // Used when no message template is supplied and the validator is not negated.
            get { return Properties.Resources.CollectionCountValidatorNonNegatedDefaultMessageTemplate; }
        }

        /// <summary>
        /// <para>Gets the default message template to use when the validator is negated.</para>
        /// </summary>
        /// <value>The default message template to use when the validator is negated.</value>
        protected override string DefaultNegatedMessageTemplate
        {
            // Used when no message template is supplied and the validator is negated.
            get { return Properties.Resources.CollectionCountValidatorNegatedDefaultMessageTemplate; }
        }

        /// <summary>
        /// Internal read access to the configured bounds and bound types.
        /// </summary>
        internal int LowerBound
        {
            get { return lowerBound; }
        }

        internal int UpperBound
        {
            get { return upperBound; }
        }

        internal RangeBoundaryType LowerBoundType
        {
            get { return lowerBoundType; }
        }

        internal RangeBoundaryType UpperBoundType
        {
            get { return upperBoundType; }
        }
    }

}
