using System.Data.Objects;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Rules;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections.Concurrent;

namespace WELMEVEX.Core.Business.Contract
{
    /// <summary>
    /// Implementations are called with thread-safe bags because validation runs in parallel; items
    /// not added to validItems are excluded from saving.
    /// </summary>
    public interface IBulkValidator<TPoco>
        where TPoco : IPoco
    {
        /// <summary>
		/// Performs the validation over the IEnumerable in parallel, puting all valid items in the 'validItems' collection.
		/// </summary>
		/// <param name="items">The items to validate</param>
		/// <param name="validItems">The collecion where the valid items will be put</param>
		/// <param name="errors">All the validation exception thrown</param>
		void PerformValidation(IEnumerable<TPoco> items, ConcurrentBag<TPoco> validItems, ConcurrentBag<ValidationData> errors);
    }
}
