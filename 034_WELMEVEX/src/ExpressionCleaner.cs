/*
 * Replaces each parameter-free part of an expression tree with a constant holding its current
 * value. EvaluatableExpressionFinder first collects, by node identity, every subtree containing no
 * ParameterExpression. CleanVisitor then swaps the outermost collected node on each path for a
 * ConstantExpression.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;

namespace WELMEVEX
{
	internal static class ExpressionCleaner 
	{
 
		public static Expression Clean(this Expression expression) 
		{
			return new CleanVisitor(new EvaluatableExpressionFinder().Find(expression)).Process(expression);
		}
	 
		class CleanVisitor : ExpressionVisitor {
			HashSet<Expression> evaluatableNodes;
	 
			internal CleanVisitor(HashSet<Expression> evaluatableNodes) {
				this.evaluatableNodes = evaluatableNodes;
			}
	 
			internal Expression Process(Expression expression) {
				return Visit(expression);
			}
	 
			/// <summary>
			/// A matched node is replaced whole, so its children are not visited; in x =&gt; x.Age
			/// &gt; local.Limit, local.Limit becomes one constant while x.Age stays.
			/// </summary>
			public override Expression Visit(Expression exp) {
				if (exp == null) {
					return null;
				}
				if (this.evaluatableNodes.Contains(exp)) {
					return PartialEval(exp);
				}
				return base.Visit(exp);
			}
	 
			Expression PartialEval(Expression node) {
				if (node.NodeType == ExpressionType.Constant) {
					return node;
				}
				if (node.NodeType == ExpressionType.MemberAccess) {
					var memberNode = node as MemberExpression;
					var propInfo = memberNode.Member;
					var parentNode = memberNode.Expression;
					if (parentNode != null && propInfo.DeclaringType != null) {
						// Every branch of PartialEval returns a ConstantExpression, so this cast
						// holds; the parent's value is found first and the member is then read
						// from it by reflection.
						ConstantExpression parent = (ConstantExpression) PartialEval(parentNode);
						if (propInfo.MemberType == MemberTypes.Field) {
							var fieldInfo = propInfo.DeclaringType.GetField(propInfo.Name, BindingFlags.Public | BindingFlags.Instance);
							if (fieldInfo != null) {
								return Expression.Constant(fieldInfo.GetValue(parent.Value), node.Type);
							}
						} else if (propInfo.MemberType == MemberTypes.Property) {
							var chProp = propInfo.DeclaringType.GetProperty(propInfo.Name, BindingFlags.Public | BindingFlags.Instance);
							if (chProp != null) {
								return Expression.Constant(chProp.GetValue(parent.Value, null), node.Type);
							}
						}
					}
				} 
				// Static members, non-public members and all other node kinds fall back to
				// compiling and invoking a parameterless lambda over the node.
				return Expression.Constant(Expression.Lambda(node).Compile().DynamicInvoke(), node.Type);
			}
	 
		}
	 
		class EvaluatableExpressionFinder : ExpressionVisitor {
			HashSet<Expression> candidates;
			bool cannotBeEvaluated;
	 
			public EvaluatableExpressionFinder() {}
	 
			internal HashSet<Expression> Find(Expression expression){
				candidates = new HashSet<Expression>();
				Expression newEexp = Visit(expression);
				return candidates;
			}
	 
			public override Expression Visit(Expression expression) {
				if (expression != null) {
					// The flag is saved and reset so each child reports only on itself, then OR-ed
					// back so that a parameter anywhere below marks every ancestor as not
					// evaluable.
					bool saveCannotBeEvaluated = cannotBeEvaluated;
					cannotBeEvaluated = false;
	 
					Expression newExp = base.Visit(expression);
	 
					if (!cannotBeEvaluated) {
						if (expression.NodeType != ExpressionType.Parameter) {
							candidates.Add(expression);
						} else {
							cannotBeEvaluated = true;
						}
					}
	 
					this.cannotBeEvaluated |= saveCannotBeEvaluated;
				}
	 
				return expression;
			}
	 
		}
	}
		
}
