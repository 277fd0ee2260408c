/*
 * Sorts a query by one key after another: the first call to Order applies OrderBy or
 * OrderByDescending, and each later call applies ThenBy or ThenByDescending. AppendOrderBy reads
 * the CLR type of the lambda body and calls Order with that type, so the untyped LambdaExpression
 * can be cast to Expression<Func<TPoco, TOrderType>>. One flag in the instance records whether the
 * first key has been applied. Each call must receive the query returned by the previous call, so
 * one helper instance serves a single ordering chain.
 */
namespace WELMEVEX
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;

    /// <summary>
    /// A sort helper.
    /// </summary>
    public class OrderByHelper<TPoco>
    {
        /// <summary>
        /// Order sets this to false on its first call and nothing resets it, so every later call on
        /// the same instance uses ThenBy or ThenByDescending.
        /// </summary>
        private bool firstOrdering = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="OrderByHelper{TPoco}" /> class.
        /// </summary>
        public OrderByHelper()
        {
        }

        /// <summary>
        /// An IQueryable&lt;TPoco&gt; method that order.
        /// </summary>
        ///
        /// <param name="query">    The query.</param>
        /// <param name="lambda">   The lambda.</param>
        /// <param name="direction">The direction.</param>
        ///
        /// <returns>An IQueryable&lt;TPoco&gt;</returns>
        public IQueryable<TPoco> Order<TOrderType>(IQueryable<TPoco> query, LambdaExpression lambda, string direction)
        {
            if (firstOrdering)
            {
                firstOrdering = false;
                // Only the exact string "D" sorts descending; any other value, such as "d" or
                // null, sorts ascending.
                if (direction != "D")
                {
                    // The as-cast yields the typed expression only when TOrderType matches the
                    // lambda's return type exactly. AppendOrderBy chooses TOrderType from that
                    // return type. AsQueryable returns the ordered query itself, so the next call
                    // can still cast it to IOrderedQueryable.
                    return (query.OrderBy(lambda as Expression<Func<TPoco, TOrderType>>) as IEnumerable<TPoco>).AsQueryable();
                }
                else
                {
                    return (query.OrderByDescending(lambda as Expression<Func<TPoco, TOrderType>>) as IEnumerable<TPoco>).AsQueryable();
                }
            }
            else
            {
                if (direction != "D")
                {
                    // This cast succeeds only when the query passed in is already ordered, which
                    // holds when it is the result of an earlier call on this helper.
                    return (((IOrderedQueryable<TPoco>)query).ThenBy(lambda as Expression<Func<TPoco, TOrderType>>) as IEnumerable<TPoco>).AsQueryable();
                }
                else
                {
                    return (((IOrderedQueryable<TPoco>)query).ThenByDescending(lambda as Expression<Func<TPoco, TOrderType>>) as IEnumerable<TPoco>).AsQueryable();
                }
            }
        }

        /// <summary>
        /// Appends an ordering on the member and direction given by 'orderBy' to the query.
        /// </summary>
        /// <exception cref="NotImplementedException">
        /// Thrown when the type of the ordered member is not supported.
        /// </exception>
        ///
        /// <param name="query">  The query to act on.</param>
        /// <param name="orderBy">The member lambda and the direction.</param>
        ///
        /// <returns>An IQueryable&lt;TPoco&gt;</returns>
        public IQueryable<TPoco> AppendOrderBy(IQueryable<TPoco> query, KeyValuePair<LambdaExpression, string> orderBy)
        {
            // For a nullable member, FullName is the generic Nullable name with the inner type's
            // full name embedded. For example, int? yields a name that contains both
            // "System.Nullable" and "Int32", which leads to Order<int?>.
            var type = orderBy.Key.Body.Type.FullName;

            if (type.Contains("System.Nullable"))
            {
                if (type.Contains("System.DateTime"))
                {
                    return this.Order<DateTime?>(query, orderBy.Key, orderBy.Value);
                }
                else if (type.Contains("Int32"))
                {
                    return this.Order<int?>(query, orderBy.Key, orderBy.Value);
                }
                else if (type.Contains("System.Guid"))
                {
                    return this.Order<Guid?>(query, orderBy.Key, orderBy.Value);
                }
                else if (type.Contains("Int16"))
                {
                    return this.Order<short?>(query, orderBy.Key, orderBy.Value);
                }
                else if (type.Contains("Int64"))
                {
                    return this.Order<long?>(query, orderBy.Key, orderBy.Value);
                }
                else if (type.Contains("Double"))
                {
                    return this.Order<double?>(query, orderBy.Key, orderBy.Value);
                }
                else if (type.Contains("Decimal"))
                {
                    return this.Order<decimal?>(query, orderBy.Key, orderBy.Value);
                }
                else
                {
                    // Nullable types that are not listed above end here, including bool? and
                    // TimeSpan?, even though their non-nullable forms are handled below.
                    throw new NotImplementedException("Type not implemented: " + type);
                }
            }
            else
            {
                // Non-nullable types must match a full name exactly, so enums and any other types
                // reach the default case and throw.
                switch (type)
                {
                    case "System.String":
                        return this.Order<string>(query, orderBy.Key, orderBy.Value);
                    case "System.DateTime":
                        return this.Order<DateTime>(query, orderBy.Key, orderBy.Value);
                    case "System.Guid":
                        return this.Order<Guid>(query, orderBy.Key, orderBy.Value);
                    case "System.Int32":
                        return this.Order<int>(query, orderBy.Key, orderBy.Value);
                    case "System.Int16":
                        return this.Order<short>(query, orderBy.Key, orderBy.Value);
                    case "System.Int64":
                        return this.Order<long>(query, orderBy.Key, orderBy.Value);
                    case "System.Double":
                        return this.Order<double>(query, orderBy.Key, orderBy.Value);
                    case "System.Decimal":
                        return this.Order<decimal>(query, orderBy.Key, orderBy.Value);
                    case "System.Boolean":
                        return this.Order<Boolean>(query, orderBy.Key, orderBy.Value);
                    case "System.TimeSpan":
                        return this.Order<TimeSpan>(query, orderBy.Key, orderBy.Value);
                    default:
                        throw new NotImplementedException("Type not implemented: " + type);
                }
            }
        }
    }
}
