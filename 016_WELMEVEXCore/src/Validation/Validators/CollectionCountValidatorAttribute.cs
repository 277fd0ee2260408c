using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Core.Validation.Validators
{
    /// <summary>
    /// Represents an attribute that when applied on a field or property will cause the enclosing type
    /// to be validated by a <see cref="CollectionCountValidator"/>.
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Property |
        AttributeTargets.Field |
        AttributeTargets.Method |
        AttributeTargets.Parameter,
        Inherited = false,
        AllowMultiple = true)]
    public sealed class CollectionCountValidatorAttribute : ValueValidatorAttribute
    {
        /// <summary>
        /// Stored until the validator is created; the attribute holds no validator itself.
        /// </summary>
        private int lowerBound;
        private RangeBoundaryType lowerBoundType;
        private int upperBound;
        private RangeBoundaryType upperBoundType;

        /// <summary>
        /// Initializes a new instance of the <see cref="CollectionCountValidatorAttribute"/> class used for comparing the count of a collection with a upper bound.
        /// </summary>
        /// <param name="upperBound">Upper bound to check</param>
        public CollectionCountValidatorAttribute(int upperBound)
            : this(0, RangeBoundaryType.Ignore, upperBound, RangeBoundaryType.Inclusive)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CollectionCountValidatorAttribute"/> class used for comparing the count of a collection with a range.
        /// </summary>
        /// <param name="lowerBound">The minimum valid value.</param>
        /// <param name="upperBound">The maximum valid value.</param>
        public CollectionCountValidatorAttribute(int lowerBound, int upperBound)
            : this(lowerBound, RangeBoundaryType.Inclusive, upperBound, RangeBoundaryType.Inclusive)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CollectionCountValidatorAttribute"/> class.
        /// </summary>
        /// <param name="lowerBound">The minimum valid value.</param>
        /// <param name="lowerBoundType">The type of comparison to perform for the lower bound.</param>
        /// <param name="upperBound">The maximum valid value.</param>
        /// <param name="upperBoundType">The type of comparison to perform for the upper bound.</param>
        public CollectionCountValidatorAttribute(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType)
        {
            this.lowerBound = lowerBound;
            this.lowerBoundType = lowerBoundType;
            this.upperBound = upperBound;
            this.upperBoundType = upperBoundType;
        }

        /// <summary>
        /// Creates the <see cref="WELMEVEX.Core.Validation.Validators.CollectionCountValidator"/> described by the attribute object.
        /// </summary>
        /// <param name="targetType">The type of the target.</param>
        /// <returns>The created <see cref="WELMEVEX.Core.Validation.Validators.CollectionCountValidator"/>.</returns>
        protected override Validator DoCreateValidator(Type targetType)
        {
            // Negated comes from the base attribute, so a negated attribute yields a negated count
            // validator. No message template is passed on here.
            return new CollectionCountValidator(this.lowerBound, this.lowerBoundType, this.upperBound, this.upperBoundType, Negated);
        }
    }
}
