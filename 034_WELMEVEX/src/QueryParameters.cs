/*
 * Extends NavigationParameters<T> with related-data includes and named post-read actions, and
 * turns the whole set of options into text in two ways. ToString gives a readable name whose terms
 * list member, method and operator names but no constant values, time or paging numbers. ToKey
 * gives a cache key that also holds those values. It returns null when the query should not be
 * cached: when post-read actions or an id list are set, or when QueryKeyBuilder flags a term.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace WELMEVEX
{
    /// <summary>
    /// QueryParameters
    /// </summary>
    public class QueryParameters<T> : NavigationParameters<T>, IQueryParameters<T>
    {
        /// <summary>
        /// Queries Table List
        /// </summary>
        private readonly List<String> _includeString;

        /// <summary>
        /// Names keep their order and may repeat, unlike includes.
        /// </summary>
        internal List<string> _postReadActions;

        /// <summary>
        /// Queries And Filters List
        /// </summary>
        public QueryParameters()
        {
            _includeString = new List<string>();
            _postReadActions = new List<string>();
        }

        public List<String> IncludeString
        {
            get { return _includeString; }
        }

        public ICollection<string> PostReadActions
        {
            get { return _postReadActions; }
        }

        /// <summary>
        /// Includes the specified include in the query, to include related data
        /// </summary>
        /// <param name="include">Expression of Include</param>
        public void AddInclude(Expression<Func<T, object>> include)
        {
            // ExtensionMethods.ExpressionToPropertyName reduces the lambda to a property name,
            // which is then deduplicated like a string include.
            AddInclude(ExtensionMethods.ExpressionToPropertyName(include));
        }

        /// <summary>
        /// Includes the specified include in the query, to include related data
        /// </summary>
        /// <param name="include">Include name</param>
        public void AddInclude(string include)
        {
            // Duplicate include names are ignored, so each one appears once in names and keys.
            if (!_includeString.Contains(include))
                _includeString.Add(include);
        }

        public void AddPostReadAction(string actionName)
        {
            _postReadActions.Add(actionName);
        }

        public bool HasPostReadActions
        {
            get { return _postReadActions.Count > 0; }
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public override string ToString()
        {
            // The type name without its assembly part, for example "WELMEVEX.Core.Poco.Item" from
            // an assembly-qualified name.
            StringBuilder queryName = new StringBuilder(typeof (T).AssemblyQualifiedName.Split(',')[0]);

            if (IncludeString.Count > 0)
            {
                queryName.Append(" Include: ");
                foreach (string include in IncludeString)
                {
                    StringBuilder opKey = queryName.Append(include);
                }
            }

            if (Where.Count > 0)
            {
                queryName.Append(" Where: ");
                foreach (System.Linq.Expressions.Expression<Func<T, bool>> term in Where)
                {
                    // QueryNameBuilder appends straight into queryName; the returned expression is
                    // not used.
                    Expression xpr = new QueryNameBuilder().GetQueryName(term, queryName);
                }
            }

            if (TimeMark != -2)
            {
                // Only the label is written, with no value and no leading space.
                StringBuilder opKey = queryName.Append("Time: ");
            }

            if (OrderBy.Count > 0)
            {
                queryName.Append(" OrderBy: ");
                foreach (KeyValuePair<LambdaExpression, string> order in OrderBy)
                {
                    Expression xpr = new QueryNameBuilder().GetQueryName(order.Key, queryName);
                    StringBuilder opKey = queryName.Append(order.Value);
                }
            }

            // The label appears when either value is positive, but no numbers are written, so the
            // names of different pages of the same query are equal.
            if (Skip > 0 || Take > 0)
            {
                StringBuilder opSkip = queryName.Append(" Skip: ");
            }

            if (Take > 0)
            {
                StringBuilder opTake = queryName.Append(" Take: ");
            }

            return queryName.ToString();
        }

        public string ToKey()
        {
            // A query with post-read actions or selected ids never gets a key, so callers receive
            // null for it.
            if (_postReadActions.Count > 0 || _idsList.Count() > 0) return null;

            StringBuilder CacheKey = new StringBuilder(typeof(T).AssemblyQualifiedName.Split(',')[0]);
            bool invalidParam = false;

            if (IncludeString.Count > 0)
            {
                CacheKey.Append(" Include: ");
                foreach (string include in IncludeString)
                {
                    StringBuilder opKey = CacheKey.Append(include);
                }
            }

            if (Where.Count > 0)
            {
                CacheKey.Append(" Where: ");
                foreach (System.Linq.Expressions.Expression<Func<T, bool>> term in Where)
                {
                    // Every term shares invalidParam, so one flagged term makes ToKey return null.
                    // A stored term x => x.Age > 5 with an int Age appends GreaterThanAge5.
                    Expression xpr = new QueryKeyBuilder().GetQueryKey(term, CacheKey, ref invalidParam);
                }
            }

            if (TimeMark != -2)
            {
                // "Time: " follows the previous text with no space, then the mark is written, so a
                // mark of 42 gives "Time: 42".
                StringBuilder opKey = CacheKey.Append("Time: ");
                StringBuilder opTime = CacheKey.Append(TimeMark.ToString());
            }

            if (OrderBy.Count > 0)
            {
                CacheKey.Append(" OrderBy: ");
                foreach (KeyValuePair<LambdaExpression, string> order in OrderBy)
                {
                    // Each ordering adds its lambda signature and then its code, so x => x.Name in
                    // ascending order gives NameA.
                    Expression xpr = new QueryKeyBuilder().GetQueryKey(order.Key, CacheKey, ref invalidParam);
                    CacheKey.Append(order.Value);
                }
            }

            // Skip is written whenever skip or take is positive, so take 20 alone gives " Skip: 0
            // Take: 20".
            if (Skip > 0 || Take > 0)
            {
                StringBuilder opSkip = CacheKey.Append(" Skip: ");
                StringBuilder opKeySkip = CacheKey.Append(Skip.ToString());
            }

            if (Take > 0)
            {
                CacheKey.Append(" Take: ");
                CacheKey.Append(Take.ToString());
            }

            // The key is built in full even when a term is flagged; only this return decides
            // whether it is used.
            return invalidParam ? null : CacheKey.ToString();
        }
    }
}
