namespace WELMEVEX
{
    using System;
    using System.Linq.Expressions;

    /// <summary>
    /// Commonly used extensions for LambdaExpression.
    /// </summary>
    public static class ExpressionExtension
    {
        /// <summary>
        /// Sets the value.
        /// </summary>
        ///
        /// <param name="source">The source.</param>
        /// <param name="target">Target for the.</param>
        /// <param name="value"> The value.</param>
        public static void SetValue(this LambdaExpression source, object target, object value)
        {
            // The name is a dotted path such as "Address.City", so the setter below walks nested
            // properties; a body that is not a member access yields null here.
            var memberName = source.GetMemberName();
            target.GetType().SetValue(target, memberName, value);
        }

        /// <summary>
        /// Gets member name and type.
        /// </summary>
        ///
        /// <exception cref="ArgumentException">
        /// Thrown when one or more arguments have unsupported or illegal values.
        /// </exception>
        ///
        /// <param name="source">The source.</param>
        ///
        /// <returns>The member name and type.</returns>
        public static Tuple<string, Type> GetMemberNameAndType(this LambdaExpression source)
        {
            MemberExpression memberExpression;

            // A lambda returning a value type as object wraps the member in a Convert node, for
            // example x => (object)x.Age, so the member is unwrapped from the operand first.
            if (source.Body.NodeType == ExpressionType.Convert)
            {
                memberExpression = (source.Body as UnaryExpression).Operand as MemberExpression;
            }
            else
            {
                memberExpression = source.Body as MemberExpression;
            }

            // Only a member read directly off the lambda parameter is accepted; a nested path such
            // as x => x.Address.City has a member expression as its parent and is rejected.
            if (memberExpression.Expression != null && memberExpression.Expression.NodeType == ExpressionType.Parameter)
            {
                return new Tuple<string, Type>(memberExpression.Member.Name, memberExpression.Type);
            }

            throw new ArgumentException("The 'source' parameter must be a member lambda expression, for example: x=>x.Name");
        }

        /// <summary>
        /// Gets member name.
        /// </summary>
        ///
        /// <param name="source">The source.</param>
        ///
        /// <returns>The member name.</returns>
        public static string GetMemberName(this LambdaExpression source)
        {
            // A value type read as object sits in a Convert node, as in GetMemberNameAndType.
            var body = source.Body.NodeType == ExpressionType.Convert ? ((UnaryExpression)source.Body).Operand : source.Body;
            if (body.NodeType == ExpressionType.MemberAccess)
            {
                return GetMemberName(body as MemberExpression).TrimEnd('.');
            }

            return null;
        }

        /// <summary>
        /// A MemberExpression extension method that gets member name.
        /// </summary>
        ///
        /// <param name="memberExpression">The memberExpression to act on.</param>
        ///
        /// <returns>The member name.</returns>
        private static string GetMemberName(this MemberExpression memberExpression)
        {
            var name = string.Empty;
            if (memberExpression.Expression != null)
            {
                // Recursion reaches the innermost member first, so x => x.Address.City builds
                // "Address.City." and the caller trims the trailing dot.
                if (memberExpression.Expression.NodeType == ExpressionType.MemberAccess)
                {
                    name += GetMemberName(memberExpression.Expression as MemberExpression);
                }
            }

            name += memberExpression.Member.Name + ".";
            return name;
        }
    }
}
