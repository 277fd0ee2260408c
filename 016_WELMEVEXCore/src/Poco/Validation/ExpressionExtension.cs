/*
 * Reads a member name from a lambda like x => x.Name, unwrapping the Convert node that boxing a
 * value-type member to object adds.
 */
using System;
using System.Linq.Expressions;

namespace WELMEVEX.Core.Poco.Validation
{
    public static  class ExpressionExtension
    {
        public static string GetMemberName<T>(this Expression<Func<T, object>> source)
        {
            if (source.Body is MemberExpression)
            {
                return ((MemberExpression)source.Body).Member.Name;
            }
            // Any other body shape yields null.
            if (!(source.Body is UnaryExpression)) return null;
            var member = ((UnaryExpression)source.Body).Operand;
            return ((MemberExpression)member).Member.Name;
        }


    }
}
