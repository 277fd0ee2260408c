/*
 * Keeps a process-wide table of query parameter sets, keyed by each QueryParameters' string form,
 * together with the time each key was last used. Add refreshes the stamp of a known key, or stores
 * a new entry with its parameter data. Only when it inserts does Add record the current
 * principal's enterprise name, and only if none is set yet. GetActiveItems copies out the entries
 * used within the last seven days, and Clear empties the table and resets HasCorruptedQuerys.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using WELMEVEX.Security;
using WELMEVEX.Security.SecurityTokenService.Common.Extensions;

namespace WELMEVEX.Core.Business
{
    public static class QueryCache
    {
        /// <summary>
        /// Two queries with equal ToString output share one entry, and the data of the second one
        /// is never stored.
        /// </summary>
        public static readonly ConcurrentDictionary<string, QueryCacheItem> Items =
            new ConcurrentDictionary<string, QueryCacheItem>();

        private static readonly ConcurrentDictionary<string, MethodInfo> _cachedReadGenericMethods =
            new ConcurrentDictionary<string, MethodInfo>();

        /// <summary>
        /// Set from the first principal that inserts an entry, then kept until it is reassigned.
        /// </summary>
        private static string _enterpriseName;
        public static string EnterpriseName
        {
            get
            {
                return _enterpriseName;
            }
            set
            {
                _enterpriseName = value;
            }
        }

        private static bool _hasCorruptedQuerys;
        public static bool HasCorruptedQuerys
        {
            get
            {
                return _hasCorruptedQuerys;
            }
            set
            {
                _hasCorruptedQuerys = value;
            }
        }

        public static void Add<T>(QueryParameters<T> queryParameters)
        {
            var paramString = queryParameters.ToString();

            QueryCacheItem queryItem;

            // A hit only refreshes the stamp and returns, leaving the stored data and
            // EnterpriseName untouched.
            if (Items.TryGetValue(paramString, out queryItem))
            {
                queryItem.Stamp();
                return;
            }
            else
            {
                queryItem = new QueryCacheItem();
                queryItem.IsVirtual = false;
                queryItem.Stamp();
                queryItem.QueryParametersData = queryParameters.ToData();

                // If another thread inserted the same key first, TryAdd returns false and that
                // thread's entry stays.
                bool added = Items.TryAdd(paramString, queryItem);
            }

            if (EnterpriseName.IsNullOrEmpty())
            {
                EnterpriseName = UserContext.CurrentPrincipal.Identity.GetEnterpriseName();
            }

        }

        /// <summary>
        /// Same as the Add above, but stores the caller's data instead of queryParameters.ToData();
        /// the key still comes from queryParameters.
        /// </summary>
        public static void Add<T>(QueryParameters<T> queryParameters, QueryParametersData queryParametersData)
        {
            var paramString = queryParameters.ToString();

            QueryCacheItem queryItem;

            if (Items.TryGetValue(paramString, out queryItem))
            {
                queryItem.Stamp();
                return;
            }
            else
            {
                queryItem = new QueryCacheItem();
                queryItem.IsVirtual = false;
                queryItem.Stamp();
                queryItem.QueryParametersData = queryParametersData;

                bool added = Items.TryAdd(paramString, queryItem);
            }

            if (EnterpriseName.IsNullOrEmpty())
            {
                EnterpriseName = UserContext.CurrentPrincipal.Identity.GetEnterpriseName();
            }

        }

        public static void Add(QueryItemsParameters queryParams, bool isVirtual = false)
        {
        }

        public static void Clear()
        {
            QueryCache.Items.Clear();
            HasCorruptedQuerys = false;
        }

        public static Dictionary<string, QueryCacheItem> GetActiveItems()
        {
            // Returns a snapshot copy, so later changes to the cache don't affect it; see
            // IsExpired for how the seven-day cut-off is counted.
            return QueryCache.Items.Where(item => !item.Value.IsExpired(7)).ToDictionary(item => item.Key, item => item.Value);
        }
    }
}
