using System.Linq.Expressions;
using System.Text;

namespace WELMEVEX
{
    /// <summary>
    /// QueryNameBuilder
    /// </summary>
    internal class QueryNameBuilder : ExpressionVisitor
    {
        /// <summary>
        /// _queryName
        /// </summary>
        private StringBuilder QueryName;

        /// <summary>
        /// This class is required for the creation of the key to be used for the cache
        /// the only changes are inclusing the sality values for each ConstantExpression
        /// </summary>
        public QueryNameBuilder()
        {
        }

        /// <summary>
        /// Appends member names, operators and method names to the given builder; constants are
        /// left out, so the text names the query shape rather than its values.
        /// </summary>
        public Expression GetQueryName(Expression exp, StringBuilder queryName)
        {
            QueryName = queryName;
            return Visit(exp);
        }

        protected override Expression VisitMember(MemberExpression node)
        {
            StringBuilder temp = QueryName.Append(node.Member.Name);
            return base.VisitMember(node);
        }

        protected override Expression VisitBinary(BinaryExpression node)
        {
            QueryName.Append(node.NodeType.ToString());
            return base.VisitBinary(node);
        }

        protected override Expression VisitUnary(UnaryExpression node)
        {
            StringBuilder temp = QueryName.Append(node.NodeType.ToString());
            return base.VisitUnary(node);
        }

        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            StringBuilder temp = QueryName.Append(node.Method.Name);
            return base.VisitMethodCall(node);
        }
    }
}
