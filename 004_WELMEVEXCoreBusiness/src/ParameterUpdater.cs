namespace WELMEVEX.Core.Business
{
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;

	/// <summary>
	/// This type is used to extract expression values as query parameters
	/// </summary>
	public class ParameterUpdater : ExpressionVisitor
	{
		/// <summary>
		/// Set when the expression holds something that cannot become a parameter; visiting still
		/// goes on, so callers must check this flag.
		/// </summary>
		private bool invalidParam;

		/// <summary>
		/// A list of parameter expressions created during the process, replacing the solved constant values.
		/// </summary>
		private readonly List<ParameterExpression> parameterExpressions = new List<ParameterExpression>();

		private readonly List<object> parameterValues = new List<object>();

		private readonly List<string> parameterNames = new List<string>();

		private readonly List<Type> parameterTypes = new List<Type>();

		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterUpdater"/> class.
		/// </summary>
		public ParameterUpdater()
		{
			// Do nothing.
		}

		/// <summary>
		/// Gets the parameters of the given expression.
		/// </summary>
		/// <param name="exp">The expression to process.</param>
		/// <param name="parameterExpressions">The parameter expressions.</param>
		/// <param name="parameterValues">The parameter values.</param>
		/// <param name="parameterNames">The parameter names.</param>
		/// <param name="parameterTypes">The parameter types.</param>
		/// <param name="invalidParam">The flag indicating whether the expression contains an invalid parameter.</param>
		/// <returns>
		/// The expression.
		/// </returns>
		public Expression GetParameters(Expression exp, out List<ParameterExpression> parameterExpressions, out List<object> parameterValues, out List<string> parameterNames, out List<Type> parameterTypes, out bool invalidParam)
		{
			// The out lists are this instance's own fields, so reusing an instance appends to
			// them, continues the numbering and keeps invalidParam set.
			var result = this.Visit(exp);

			parameterExpressions = this.parameterExpressions;
			parameterValues = this.parameterValues;
			parameterNames = this.parameterNames;
			parameterTypes = this.parameterTypes;
			invalidParam = this.invalidParam;

			return result;
		}

		/// <summary>
		/// Visits the children of the <see cref="ConstantExpression"/>, updating closures.
		/// </summary>
		/// <param name="node">The expression to visit.</param>
		/// <returns>
		/// The modified expression, if it or any subexpression was modified; otherwise,
		///   returns the original expression.
		/// </returns>
		protected override Expression VisitConstant(ConstantExpression node)
		{
			// Only the listed primitive, string, Guid, DateTime and nullable types become
			// parameters; other constants stay as they are.
			Expression result = node;

			if ((node != null &&
				 (node.Type == typeof(string) ||
				  node.Type == typeof(Guid) ||
				  node.Type == typeof(int) ||
				  node.Type == typeof(double) ||
				  node.Type == typeof(DateTime) ||
				  node.Type == typeof(bool) ||
				  node.Type == typeof(short) ||
				  node.Type == typeof(int) ||
				  node.Type == typeof(long) ||
				  node.Type == typeof(byte) ||
				  node.Type == typeof(decimal) ||
				  node.Type == typeof(float) ||
				  node.Type == typeof(short) ||
				  node.Type == typeof(char) ||
				  node.Type == typeof(Guid?) ||
				  node.Type == typeof(int?) ||
				  node.Type == typeof(double?) ||
				  node.Type == typeof(DateTime?) ||
				  node.Type == typeof(bool?) ||
				  node.Type == typeof(short?) ||
				  node.Type == typeof(int?) ||
				  node.Type == typeof(long?) ||
				  node.Type == typeof(byte?) ||
				  node.Type == typeof(decimal?) ||
				  node.Type == typeof(float?) ||
				  node.Type == typeof(short?) ||
				  node.Type == typeof(char?))))
			{
				// Named by the current parameter count, e.g. the third parameter gets the prefix
				// followed by "2"; the count includes parameters added in VisitMember.
				string pname = Properties.Resources.BindingParameterNamePrefix + this.parameterExpressions.Count.ToString();

				result = Expression.Parameter(node.Type, pname);

				// All four lists are appended together, so index i refers to the same parameter in
				// each.
				this.parameterValues.Add(node.Value);
				this.parameterNames.Add(pname);
				this.parameterTypes.Add(node.Type);
				this.parameterExpressions.Add(result as ParameterExpression);
			}
			else if (node.Type.GetInterface("IPoco") != null || node.Value == null)
			{
				// Cant parse Pocos or null values
				this.invalidParam = true;
			}

			return result;
		}

		/// <summary>
		/// Visits the children of the <see cref="MemberExpression"/>.
		/// </summary>
		/// <param name="node">The expression to visit.</param>
		/// <returns>
		/// The modified expression, if it or any subexpression was modified; otherwise,
		/// returns the original expression.
		/// </returns>
		protected override Expression VisitMember(MemberExpression node)
		{
			Expression result = null;

			// A member read on a constant, such as a captured local in a closure, becomes a
			// parameter named after the member; its value is read as a public field of the
			// constant object.
			if (node.Expression is ConstantExpression)
			{
				result = Expression.Parameter(node.Type, node.Member.Name);

				this.parameterValues.Add((node.Expression as ConstantExpression).Value.GetType().GetField(node.Member.Name).GetValue((node.Expression as ConstantExpression).Value));
				this.parameterNames.Add(node.Member.Name);
				this.parameterTypes.Add(node.Type);
				this.parameterExpressions.Add(result as ParameterExpression);
			}
			else
			{
				result = base.VisitMember(node);
			}

			return result;
		}

		/// <summary>
		/// Visits the children of the <see cref="MethodCallExpression"/>.
		/// </summary>
		/// <param name="node">The expression to visit.</param>
		/// <returns>
		/// The modified expression, if it or any subexpression was modified; otherwise,
		/// returns the original expression.
		/// </returns>
		protected override Expression VisitMethodCall(MethodCallExpression node)
		{
			// Any call to these methods marks the expression invalid; its children are still
			// visited.
			if (node.Method.Name == "ToString" || node.Method.Name == "Trim" || node.Method.Name == "TrimStart")
			{
				this.invalidParam = true;
			}

			return base.VisitMethodCall(node);
		}
	}
}
