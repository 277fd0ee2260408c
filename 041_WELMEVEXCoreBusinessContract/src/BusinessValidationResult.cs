using System;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.Core.Validation.Rules
{
    /// <summary>
    /// Collects the failures of the business rules run for one validation; valid while empty.
    /// </summary>
    public class BusinessValidationResult
    {
        public BusinessValidationResult()
        {
            ValidationErrors = new List<ValidationData>();
        }

        public ICollection<ValidationData> ValidationErrors { get; private set; }

        public bool IsValid
        {
            get { return ValidationErrors.Count == 0; }
        }

        /// <summary>
        /// The messages of all failures, one per line.
        /// </summary>
        public string ErrorMessage
        {
            get { return string.Join(Environment.NewLine, ValidationErrors.Select(e => e.ErrorMessage)); }
        }
    }
}
