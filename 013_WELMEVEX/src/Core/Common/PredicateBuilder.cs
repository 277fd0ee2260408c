/*
 * Combines boolean lambda expressions over one element type into larger predicates. Or and And
 * rebind the second lambda to the first lambda's parameters through an Invoke node and join the
 * two bodies with short-circuit OrElse or AndAlso. They then call LinqKit's Expand, which inlines
 * that invocation so the result is one lambda. Contains folds a sequence of items into a single Or
 * chain, building one predicate per item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using LinqKit;

namespace WELMEVEX.Core.Common
{
    public static class PredicateBuilder
    {
        /// <summary>
        /// True
        /// </summary>
        public static Expression<Func<T, bool>> True<T>()
        {
            return f => true;
        }

        /// <summary>
        /// False
        /// </summary>
        public static Expression<Func<T, bool>> False<T>()
        {
            return f => false;
        }

        /// <summary>
        /// Or
        /// </summary>
        public static Expression<Func<T, bool>> Or<T>(this Expression<Func<T, bool>> expr1, Expression<Func<T, bool>> expr2)
        {
            // Invoking expr2 with expr1's parameters makes both bodies use one parameter, and
            // Expand then replaces the Invoke node with expr2's body.
            var invokedExpr = Expression.Invoke(expr2, expr1.Parameters.Cast<Expression>());
            return Expression.Lambda<Func<T, bool>>(Expression.OrElse(expr1.Body, invokedExpr), expr1.Parameters).Expand();
        }

        /// <summary>
        /// Or string contains ..
        /// </summary>
        public static Expression<Func<T, bool>> Contains<T, TArg>(IEnumerable<TArg> items, Func<TArg, Expression<Func<T, bool>>> expr)
        {
            // On an empty sequence the loop never assigns this, so null is returned.
            Expression<Func<T, bool>> predicate = null;
            foreach (TArg item in items)
            {
                if (predicate == null)
                {
                    predicate = expr(item);
                }
                predicate = PredicateBuilder.Or(predicate, expr(item));
            }
            return predicate;
        }

        /// <summary>
        /// And
        /// </summary>
        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> expr1, Expression<Func<T, bool>> expr2)
        {
            var invokedExpr = Expression.Invoke(expr2, expr1.Parameters.Cast<Expression>());
            return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(expr1.Body, invokedExpr), expr1.Parameters).Expand();
        }
    }
}
