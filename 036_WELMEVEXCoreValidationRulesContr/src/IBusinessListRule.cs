/*
 * Contract for rules that judge a whole collection of items together.
 */
#region Imports

using System.Collections.Generic;

#endregion

namespace WELMEVEX.Core.Validation.Rules.Contract
{
    public interface IBusinessListRule<in TPoco> : IBusinessRule
    {
        bool Validate(IEnumerable<TPoco> items);
    }
}
