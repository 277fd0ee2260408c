using System;
using System.Linq.Expressions;

namespace WELMEVEX.Core.Common
{
    // Builds expression tree for dynamic queries.
    public static class ExpressionTreeBuilder
    {
        /// <summary>
        /// Starting value for a chain of And calls, since true is the identity for AndAlso.
        /// </summary>
        public static Expression<Func<T, bool>> True<T>() {
            var parm = Expression.Parameter(typeof(T), "f");
            return Expression.Lambda<Func<T, bool>>(body: Expression.Constant(true), parameters: parm);
        }

        /// <summary>
        /// Starting value for a chain of Or calls, since false is the identity for OrElse.
        /// </summary>
        public static Expression<Func<T, bool>> False<T>() {
            var parm = Expression.Parameter(typeof(T), "f");
            return Expression.Lambda<Func<T, bool>>(body: Expression.Constant(false), parameters: parm);
        }

        /// <summary>
        /// The result keeps only expr1's parameters; PredicateBuilder binds expr2 to them before
        /// the bodies are combined.
        /// </summary>
        public static Expression<Func<T, bool>> Or<T>(
            this Expression<Func<T, bool>> expr1,
            Expression<Func<T, bool>> expr2)
        {
            return PredicateBuilder.Or(expr1, expr2);
        }

        public static Expression<Func<T, bool>> And<T>(
            this Expression<Func<T, bool>> expr1,
            Expression<Func<T, bool>> expr2)
        {
            // Same rule as Or: PredicateBuilder binds expr2 to expr1's parameter.
            return PredicateBuilder.And(expr1, expr2);
        }
    }
}
