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
        /// The result keeps only expr1's parameters, so expr2's parameter is rebound to expr1's
        /// parameter instance before the bodies are combined.
        /// </summary>
        public static Expression<Func<T, bool>> Or<T>(
            this Expression<Func<T, bool>> expr1,
            Expression<Func<T, bool>> expr2)
        {
            var body2 = new ParameterRebinder(expr2.Parameters[0], expr1.Parameters[0]).Visit(expr2.Body);
            return Expression.Lambda<Func<T, bool>>(
                Expression.OrElse(left: expr1.Body, right: body2),
                expr1.Parameters);
        }

        public static Expression<Func<T, bool>> And<T>(
            this Expression<Func<T, bool>> expr1,
            Expression<Func<T, bool>> expr2)
        {
            // Same rule as Or: expr2's parameter is rebound to expr1's parameter instance.
            var body2 = new ParameterRebinder(expr2.Parameters[0], expr1.Parameters[0]).Visit(expr2.Body);
            return Expression.Lambda<Func<T, bool>>(
                Expression.AndAlso(left: expr1.Body, right: body2),
                expr1.Parameters);
        }

        private sealed class ParameterRebinder : ExpressionVisitor
        {
            private readonly ParameterExpression _from;
            private readonly ParameterExpression _to;

            public ParameterRebinder(ParameterExpression from, ParameterExpression to)
            {
                _from = from;
                _to = to;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                return node == _from ? _to : base.VisitParameter(node);
            }
        }
    }
}
