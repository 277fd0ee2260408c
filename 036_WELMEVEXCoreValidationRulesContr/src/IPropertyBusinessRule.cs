/*
 * Rule contract for one item that also names the checked property via an expression.
 */
namespace WELMEVEX.Core.Validation.Rules.Contract
{
    #region Imports

    using System;
    using System.Linq.Expressions;

    #endregion

    public interface IPropertyBusinessRule<TPoco> : IBusinessRule<TPoco>
    {
        Expression<Func<TPoco, object>> Property { get; set; }
    }
}
