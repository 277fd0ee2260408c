/*
 * Rewrites an expression tree by replacing each occurrence of one given ParameterExpression with a
 * replacement expression; all other nodes are handled by the base ExpressionVisitor, and the call
 * to Replace returns the rewritten tree.
 */
using System.CodeDom.Compiler;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;
using System.Transactions;
using WELMEVEX.Core.Poco;
using WELMEVEX;

namespace WELMEVEX.Galvitix.PocoContext
{
	internal sealed class ParameterReplacer : System.Linq.Expressions.ExpressionVisitor
	{
		private readonly System.Linq.Expressions.Expression _replacement;
		private readonly ParameterExpression _parameter;
		internal ParameterReplacer(System.Linq.Expressions.Expression replacement, ParameterExpression parameter)
		{
			this._replacement = replacement;
			this._parameter = parameter;
		}
		public System.Linq.Expressions.Expression Replace(System.Linq.Expressions.Expression expression)
		{
			return Visit(expression);
		}
		protected override System.Linq.Expressions.Expression VisitParameter(ParameterExpression node)
		{
			// The match is by reference, so a different parameter with the same name and type is
			// left in place.
			if (node == _parameter)
			{
				return _replacement;
			}
			return base.VisitParameter(node);
		}
	}
}
