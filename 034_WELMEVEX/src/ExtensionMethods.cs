/*
 * Turns a selector lambda into a dotted member path string, such as x => x.Address.City into
 * "Address.City". ExpressionToPropertyName dispatches on the kind of the lambda body. The three
 * private helpers recurse through nested member accesses, method-call arguments and quoted
 * lambdas. Each helper appends "Name." segments, so the entry point trims the trailing dot once at
 * the end.
 */
using System;
using System.Linq.Expressions;

namespace WELMEVEX
{
    internal static class ExtensionMethods
    {
        /// <summary>
        /// Get name from Lambda Expression
        /// 
        /// Example Property:
        /// property: x => x.PropertyName -> "PropertyName"
        /// 
        /// </summary>
        /// <typeparam name="T">Class from an object</typeparam>
        /// <typeparam name="T2">Type of the selected property</typeparam>
        /// <returns>The name of the desired property</returns>
        public static string ExpressionToPropertyName<T, T2>(this Expression<Func<T, T2>> selector)
        {
            // A plain member body must hang off the lambda's own parameter, either directly or
            // through a chain of member accesses; anything else throws.
            if (selector.Body is MemberExpression)
            {
                MemberExpression expressionBody = selector.Body as MemberExpression;
                if (expressionBody == null)
                {
                    throw new NotSupportedException("not a MemberExpression");
                }

                // For a chained access such as x.A.B, the helper walks down to the parameter and
                // builds "A.B.", which is trimmed to "A.B".
                if (expressionBody.Expression.NodeType == ExpressionType.MemberAccess)
                {
                    return MemberExpressionToPropertyNameHelper(expressionBody).TrimEnd('.');
                }

                if (expressionBody.Expression.NodeType != ExpressionType.Parameter)
                {
                    throw new NotSupportedException("this MemberExpression is not supported");
                }

                // Rejects a member read from any expression other than the selector's own
                // parameter.
                if (selector.Parameters[0] != expressionBody.Expression)
                {
                    throw new NotSupportedException("this MemberExpression is not supported");
                }

                return expressionBody.Member.Name;
            }
            else if (selector.Body is MethodCallExpression)
            {
                MethodCallExpression expressionBody = selector.Body as MethodCallExpression;
                if (expressionBody == null)
                {
                    throw new NotSupportedException("not a MethodCallExpression");
                }

                // For a call, the path is the concatenation of what each argument yields. For
                // example, x.Items.Select(i => i.Name) with a quoted lambda argument gives
                // "Items." plus "Name.", which is trimmed to "Items.Name".
                return MethodCallToPropertyNameHelper(expressionBody).TrimEnd('.');
            }

            throw new NotSupportedException($"The body {selector.Body.GetType()} isn't supported in ExpressionToPropertyName");
        }

        /// <summary>
        /// The recursion runs inner-first, so segments come out with the outermost parent first. A
        /// link whose target is neither a parameter nor another member access, such as a captured
        /// variable, adds nothing itself, but members read from it still add their names.
        /// </summary>
        private static string MemberExpressionToPropertyNameHelper(MemberExpression me)
        {
            string retVal = string.Empty;

            if (me.Expression.NodeType == ExpressionType.Parameter)
            {
                retVal = retVal + me.Member.Name + ".";
            }
            else if (me.Expression.NodeType == ExpressionType.MemberAccess)
            {
                retVal += MemberExpressionToPropertyNameHelper(me.Expression as MemberExpression);
                retVal = retVal + me.Member.Name + ".";
            }

            return retVal;
        }

        private static string MethodCallToPropertyNameHelper(MethodCallExpression mce)
        {
            string retVal = string.Empty;

            // The call's target object is not inspected. Only arguments that are member accesses
            // or quoted lambdas add segments; others, such as constants, are skipped.
            foreach (var item in mce.Arguments)
            {
                if (item.NodeType == ExpressionType.MemberAccess)
                {
                    var me = item as MemberExpression;
                    retVal += MemberExpressionToPropertyNameHelper(me);
                }
                else if (item.NodeType == ExpressionType.Quote)
                {
                    retVal += QuoteToPropertyName(item);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Unwraps a Quote node to its lambda and continues with the lambda's body. A call inside
        /// that body recurses back into MethodCallToPropertyNameHelper, so nested calls are
        /// flattened into one path.
        /// </summary>
        private static string QuoteToPropertyName(Expression quote)
        {
            if (!(quote is UnaryExpression))
            {
                throw new NotSupportedException("Instance isn't a  UnaryExpression");
            }

            string retVal = string.Empty;
            var un = quote as UnaryExpression;

            // A quote that does not wrap a lambda, or a lambda whose body is neither a member
            // access nor a call, yields an empty string.
            if (un.Operand.NodeType == ExpressionType.Lambda)
            {
                var lambda = un.Operand as LambdaExpression;
                if (lambda.Body.NodeType == ExpressionType.MemberAccess)
                {
                    retVal += MemberExpressionToPropertyNameHelper(lambda.Body as MemberExpression);
                }
                else if (lambda.Body.NodeType == ExpressionType.Call)
                {
                    retVal += MethodCallToPropertyNameHelper(lambda.Body as MethodCallExpression);
                }
            }

            return retVal;
        }

    }
}
