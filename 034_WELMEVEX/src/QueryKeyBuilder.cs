/*
 * Walks an expression tree and appends a text signature of it to the caller's StringBuilder as a
 * cache key. The signature holds member and method names, node types, and the values of scalar
 * constants. The walk also raises a flag telling the caller not to cache when it meets an Any, All
 * or Count call or a collection constant. GetQueryKey passes the flag by ref, so several visits
 * can share one flag.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text;

namespace WELMEVEX
{
    /// <summary>
    /// QueryKeyBuilder
    /// </summary>
    internal class QueryKeyBuilder : ExpressionVisitor
    {
        /// <summary>
        /// _queryKey
        /// </summary>
        private StringBuilder queryKey;
        /// <summary>
        /// Nothing in the class sets this back to false, so the flag carried by ref stays true for
        /// all later terms.
        /// </summary>
        private bool invalidParam;

        /// <summary>
        /// This class is required for the creation of the key to be used for the cache
        /// the only changes are inclusing the sality values for each ConstantExpression
        /// </summary>
        public QueryKeyBuilder()
        {
        }

        /// <summary>
        /// Copies the caller's flag in, visits the tree, and copies the flag back out. No override
        /// replaces a node, so the tree that comes back is the input tree.
        /// </summary>
        public Expression GetQueryKey(Expression exp, StringBuilder queryKey, ref bool invalidParam)
        {
            this.queryKey = queryKey;
            this.invalidParam = invalidParam;
            Expression result = Visit(exp);
            invalidParam = this.invalidParam;

            return result;
        }

        protected override Expression VisitMember(MemberExpression node)
        {
            StringBuilder temp = queryKey.Append(node.Member.Name);
            return base.VisitMember(node);
        }

        protected override Expression VisitBinary(BinaryExpression node)
        {
            StringBuilder temp = queryKey.Append(node.NodeType.ToString());
            return base.VisitBinary(node);
        }

        protected override Expression VisitUnary(UnaryExpression node)
        {
            StringBuilder temp = queryKey.Append(node.NodeType.ToString());
            return base.VisitUnary(node);
        }

        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            StringBuilder temp = queryKey.Append(node.Method.Name);
            // A call to Any, All or Count marks the key invalid, but the method name is still
            // appended and the arguments are still visited.
            if (node.Method.Name == "Any" || node.Method.Name == "All" || node.Method.Name == "Count")
            {
                invalidParam = true;
            }

            return base.VisitMethodCall(node);
        }

        protected override Expression VisitConstant(ConstantExpression node)
        {
            if (node != null && (node.Type == typeof (string) || node.Type == typeof (Guid) ||
                node.Type == typeof (int) ||
                node.Type == typeof (double) || node.Type == typeof (DateTime) || node.Type == typeof (bool) ||
                node.Type == typeof (Int16) || node.Type == typeof (Int32) || node.Type == typeof (Int64) ||
                node.Type == typeof (byte) || node.Type == typeof (decimal) || node.Type == typeof (float) ||
                node.Type == typeof (short) || node.Type == typeof (char) || node.Type == typeof (Guid?) ||
                node.Type == typeof (int?) || node.Type == typeof (double?) || node.Type == typeof (DateTime?) ||
                node.Type == typeof (bool?) || node.Type == typeof (Int16?) || node.Type == typeof (Int32?) ||
                node.Type == typeof (Int64?) || node.Type == typeof (byte?) || node.Type == typeof (decimal?) ||
                node.Type == typeof (float?) || node.Type == typeof (short?) || node.Type == typeof (char?)))
            {
                // DateTime uses the round-trip "o" format, so the key keeps full tick precision; a
                // null value of an accepted type, such as a null string, adds nothing.
                if (node.Value is DateTime)
                    queryKey.Append(((DateTime)node.Value).ToString("o"));
                else
                    queryKey.Append(node.Value);
            }
            else if (node.Type.GetInterface("IList") != null ||
                (node.Type.GetInterface("IEnumerable") != null && node.Type.GetInterface("IQueryable") == null))
            {
                // A collection constant could change without the key changing, so caching is refused.
                invalidParam = true;
            }

            // Constants of any other type add nothing to the key.
            return node;
        }
    }
}
