/*
 * Turns JSON filter and include descriptions into calls on a QueryParameters<T>. AddWhereJson
 * reads each object's fieldName, comparator and value. For each object it builds a lambda over T
 * comparing the named member with the value converted to that property's type, and passes it to
 * AddWhere. Each object yields at most one AddWhere call, so several objects stack their filters.
 * AddIncludeJson forwards each include string to AddInclude.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using WELMEVEX;
using Newtonsoft.Json.Linq;
namespace ZalberelWebService
{
	public static class QueryParameterExtension
	{ // Where
		public static void AddWhereJson<T>(this QueryParameters<T> qp, JArray jWheres)
		{
			if (jWheres == null) return;
			foreach (JObject jWhere in jWheres.Children<JObject>())
			{
				// A fresh parameter is made per object; the member access and the final lambda
				// must use this same instance, or Expression.Lambda rejects the body.
				var pe = Expression.Parameter(typeof(T), typeof(T).Name);
				var me = Expression.PropertyOrField(pe, (string)jWhere["fieldName"]);
				string comparator = (string)jWhere["comparator"];
				// The value is converted to this property type so that the constant and the member
				// have matching types, which Equal and the comparison factories require.
				Type propertyType = typeof(T)
					.GetProperty((string)jWhere["fieldName"]).PropertyType;
				// Comparator strings are matched exactly and case-sensitively; a string such as
				// "in" or "=" matches no branch, and that object adds no filter.
				if (comparator.ToString() == "==")
				{
					var body = Expression.Equal(me, Expression.Constant(
						Convert.ChangeType(jWhere["value"], propertyType)));
					Expression<Func<T, bool>> whereLabel =
						Expression.Lambda<Func<T, bool>>(body, pe);
					qp.AddWhere(whereLabel);
				}
				else if (comparator.ToString() == ">=")
				{
					BinaryExpression body = Expression.GreaterThanOrEqual(
						me,
						Expression.Constant(
							Convert.ChangeType(jWhere["value"], propertyType)));
					Expression<Func<T, bool>> whereLabel =
						Expression.Lambda<Func<T, bool>>(body, pe);
					qp.AddWhere(whereLabel);
				}
				else if (comparator.ToString() == ">")
				{
					BinaryExpression body = Expression.GreaterThan(
						me,
						Expression.Constant(
							Convert.ChangeType(jWhere["value"], propertyType)));
					Expression<Func<T, bool>> whereLabel =
						Expression.Lambda<Func<T, bool>>(body, pe);
					qp.AddWhere(whereLabel);
				}
				else if (comparator.ToString() == "<=")
				{
					BinaryExpression body = Expression.LessThanOrEqual(
						me,
						Expression.Constant(
							Convert.ChangeType(jWhere["value"], propertyType))
					);
					Expression<Func<T, bool>> whereLabel =
						Expression.Lambda<Func<T, bool>>(body, pe);
					qp.AddWhere(whereLabel);
				}
				else if (comparator.ToString() == "<")
				{
					BinaryExpression body = Expression.LessThan(
						me,
						Expression.Constant(
							Convert.ChangeType(jWhere["value"], propertyType)));
					Expression<Func<T, bool>> whereLabel =
						Expression.Lambda<Func<T, bool>>(body, pe);
					qp.AddWhere(whereLabel);
				}
				else if (comparator.ToString() == "!=")
				{
					BinaryExpression body = Expression.NotEqual(
						me,
						Expression.Constant(
							Convert.ChangeType(jWhere["value"], propertyType)));
					Expression<Func<T, bool>> whereLabel =
						Expression.Lambda<Func<T, bool>>(body, pe);
					qp.AddWhere(whereLabel);
				}
				else if (comparator.ToString() == "IN")
				{
					//read the input string as comma seperated strings
					string[] labels = jWhere["value"].ToString().Split(',');
					List<BinaryExpression> bodyList = null;

					if (labels != null && labels.Length != 0)
					{
						bodyList = new List<BinaryExpression>();

						for (int i = 0; i < labels.Length; i++)
						{
							string label = labels[i];
							bodyList.Add(
								Expression.Equal(
									me,
									Expression.Constant(Convert.ChangeType(
										label, propertyType)))
							);
						}
					}
					BinaryExpression orBody = null;
					if (bodyList != null && bodyList.Count >= 2)
					{
						//when multiple values given in 'IN' clause, link OR condition for all given values
						for (int i = 0; i < bodyList.Count; i++)
						{
							// Example with three labels a, b, c: at i = 0 the body is Or(a, b) and
							// i is bumped to 1, so the loop's own increment moves it to 2, giving
							// Or(Or(a, b), c).
							if (i == 0)
							{
								orBody = Expression.Or(bodyList[i], bodyList[i + 1]);
								i++;
							}
							else
							{
								orBody = Expression.Or(orBody, bodyList[i]);
							}
						}
					}
					else if (bodyList != null && bodyList.Count == 1)
					{
						//when only one value is given within the 'IN' clause
						orBody = bodyList[0];
					}

					// A single label skips the Or loop and uses its Equal directly as the body.
					Expression<Func<T, bool>> whereLabel =
						Expression.Lambda<Func<T, bool>>(orBody, pe);
					qp.AddWhere(whereLabel);
				}


			}
		}

		public static void AddIncludeJson<T>(this QueryParameters<T> qp, JArray jIncludes)
		{
			if (jIncludes == null) return;
			foreach (JObject jInclude in jIncludes.Children<JObject>())
			{
				// Each include value is passed on as a string exactly as it appears in the JSON.
				qp.AddInclude((string)jInclude["include"]);
			}
		}
	}
}
