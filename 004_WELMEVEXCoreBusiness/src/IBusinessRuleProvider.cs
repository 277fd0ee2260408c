using System.Collections.Generic;
using WELMEVEX.Core.Validation.Rules;
using WELMEVEX.Core.Validation.Rules.Contract;

namespace WELMEVEX.Core.Business
{
    /// <summary>
    /// Supplies the business rules of a poco type for an operation.
    /// </summary>
    /// <typeparam name="TPoco">The type of the poco.</typeparam>
    internal interface IBusinessRuleProvider<TPoco>
    {
        /// <summary>
        /// Gets the business rules for the given operation.
        /// </summary>
        /// <param name="operationType">The operation type.</param>
        /// <returns>The business rules.</returns>
        IEnumerable<IBusinessRule<TPoco>> GetBusinessRules(OperationType operationType);
    }
}
