/*
 * Extension on sequences taking a member-selector lambda; it returns null without using either
 * argument.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace WELMEVEX
{
	public static class ExpressionExtension
	{
		public static object ChainProperty<T>(this IEnumerable<T> source, Expression<Func<T, object>> selector)
		{
			return null;
		}
	}
}
