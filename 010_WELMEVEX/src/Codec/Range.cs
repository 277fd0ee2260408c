/*
 * Represents an interval over IComparable values in which each end is inclusive, exclusive or
 * ignored, using the boundary kinds from the Enterprise Library validation namespace. The
 * constructor checks the bounds once and stores them. IsInRange then tests a value against each
 * active end separately, and the internal properties return the stored bounds and kinds unchanged.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Poco.Properties;
using System;

namespace Codec
{
    /// <summary>
    /// A range of comparable values with lower and upper boundaries.
    /// </summary>
    /// <typeparam name="T">Type of the compared values.</typeparam>
    internal class Range<T> where T : IComparable
    {
        private T lowerBound;
        private RangeBoundaryType lowerBoundType;
        private T upperBound;
        private RangeBoundaryType upperBoundType;

        public Range(T lowerBound, RangeBoundaryType lowerBoundType, T upperBound, RangeBoundaryType upperBoundType)
        {
            // A bound may be null only when its type is Ignore, because IsInRange never reads an
            // ignored bound.
            if (upperBound == null && upperBoundType != RangeBoundaryType.Ignore)
                throw new ArgumentException(Resources.ExceptionUpperBoundNull);

            if (lowerBound == null && lowerBoundType != RangeBoundaryType.Ignore)
                throw new ArgumentException(Resources.ExceptionLowerBoundNull);

            // Order is checked only when both ends are active, and equal bounds pass: lower 5 with
            // upper 3 throws, while 5..5 is kept. With either end Exclusive, that 5..5 range
            // admits no value.
            if (lowerBoundType != RangeBoundaryType.Ignore
                && upperBoundType != RangeBoundaryType.Ignore
                && upperBound.CompareTo(lowerBound) < 0)
                throw new ArgumentException(Resources.ExceptionUpperBoundLowerThanLowerBound);

            this.lowerBound = lowerBound;
            this.lowerBoundType = lowerBoundType;
            this.upperBound = upperBound;
            this.upperBoundType = upperBoundType;
        }

        /// <summary>
        /// Checks whether the value lies within the boundaries.
        /// </summary>
        /// <param name="target">Value to check</param>
        /// <returns>True if the value is in range</returns>
        public bool IsInRange(T target)
        {
            // An end is active when its type sorts after Ignore, which means Inclusive or
            // Exclusive; an inactive end sets no limit.
            if (lowerBoundType > RangeBoundaryType.Ignore)
            {
                // The comparison is bound against target, so a positive result means the target is
                // below the lower bound. With lower 10 Exclusive, a target of 10 gives 0 and
                // fails, and 11 gives a negative result and passes.
                int lowerCompare = lowerBound.CompareTo(target);
                if (lowerCompare > 0)
                    return false;
                if (lowerBoundType == RangeBoundaryType.Exclusive && lowerCompare == 0)
                    return false;
            }

            if (upperBoundType > RangeBoundaryType.Ignore)
            {
                // Here a negative result means the target is above the upper bound, and a zero
                // result fails only for an Exclusive upper end.
                int upperCompare = upperBound.CompareTo(target);
                if (upperCompare < 0)
                    return false;
                if (upperBoundType == RangeBoundaryType.Exclusive && upperCompare == 0)
                    return false;
            }

            return true;
        }

        internal T LowerBound
        {
            get { return lowerBound; }
        }

        internal T UpperBound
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
