using System;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.Design;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Configuration;

using WELMEVEX.Core.Validation.Validators;

namespace WELMEVEX.Core.Validation.Configuration
{
    /// <summary>
    /// Represents the configuration element that contains the validation settings for a <see cref="CollectionCountValidator"/>.
    /// </summary>
    public class CollectionCountValidatorData : RangeValidatorData<int>
    {
        /// <summary>
        /// Initialize a new instance of the <see cref="CollectionCountValidatorData"/> class.
        /// </summary>
        public CollectionCountValidatorData()
        {
        }

        /// <summary>
        /// Initialize a new instance of the <see cref="CollectionCountValidatorData"/> class.
        /// </summary>
        /// <param name="name">Name of the validator.</param>
        public CollectionCountValidatorData(string name)
            : base(name, typeof(CollectionCountValidator))
        {
        }

        /// <summary>
        /// When overridden in a derived class, creates a new <see cref="CollectionCountValidator"/> instance.
        /// </summary>
        /// <param name="targetType">The type of the object that the new validator is supposed to validate.</param>
        /// <returns>A properly configured validator.</returns>
        protected override Validator DoCreateValidator(Type targetType)
        {
            // The bounds, bound types and negation come from the base range settings. No message
            // template is passed, so the resource defaults apply.
            return new CollectionCountValidator(LowerBound, LowerBoundType, UpperBound, UpperBoundType, Negated);
        }
    }
}
