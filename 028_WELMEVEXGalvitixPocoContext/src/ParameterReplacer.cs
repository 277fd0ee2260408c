using System.CodeDom.Compiler;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;
using System.Transactions;
using WELMEVEX.Core.Poco;
using WELMEVEX;

namespace WELMEVEX.Galvitix.PocoContext
{
	/// <summary>
	/// This rewrites an expression by substituting one given expression for every occurrence of a
	/// single parameter, for example to reuse a lambda body with a different argument.
	/// </summary>
	internal sealed class ParameterReplacer : WELMEVEX.ExpressionVisitor
	{
		private readonly Expression _replacement;
		private readonly ParameterExpression _parameter;
		internal ParameterReplacer(Expression replacement, ParameterExpression parameter)
		{
			this._replacement = replacement;
			this._parameter = parameter;
		}
		public Expression Replace(Expression expression)
		{
			return Visit(expression);
		}
		protected override Expression VisitParameter(ParameterExpression node)
		{
			// Parameters are matched by reference. Another parameter with the same name and type
			// is left unchanged.
			if (node == _parameter)
			{
				return _replacement;
			}
			return base.VisitParameter(node);
		}
	}
}
