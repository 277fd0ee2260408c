/*
 * Reads entities of one POCO type through a freshly created object context and returns them as
 * detached lists. Read and ReadInCache pass typed query parameters to QueryEF. QueryEF turns them
 * into an IQueryable through RealizeRelationships, may answer from a result cache, and runs the
 * query either directly or as a reflection-built compiled query from BuildCachedQuery. Loaded
 * items then go to the OnAfterRead hooks of the subclass and of an optional co-business. The
 * navigation methods return pages of ids for forward, backward or id-centred browsing. The
 * non-generic interface members convert QueryParametersData to typed parameters and delegate to
 * the typed overloads.
 */
using WELMEVEX.Core.Common;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Rules.Contract;
using WELMEVEX.Security.SecurityTokenService.Common.Extensions;
using WELMEVEX.Security;
using Unity;
using Unity.Resolution;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Security;
using WELMEVEX.Core.Business.Contract;
using WELMEVEX.Core.Service.Contract;
using System.Transactions;

namespace WELMEVEX.Core.Business
{
    /// <summary>
    /// Subclasses may override GetBasicQueryParameters to seed FindFromId queries, OnAfterRead to
    /// post-process loaded items, and FindFromId and GetNewPoco themselves; the rest of the read
    /// pipeline is shared.
    /// </summary>
    public abstract class QueryBusinessBase<TPoco> : IQueryBusiness<TPoco>, IQueryBusiness
        where TPoco : class, IPoco, new()
    {
        /// <summary>
        /// Set only when CoQueryBusiness&lt;TPoco&gt;.IsRegistered() is true at construction,
        /// otherwise null; every use below checks for null first.
        /// </summary>
        private ICoQueryBusiness<TPoco> coQueryBusiness;

        /// <summary>
        /// Limit on the captured value types BuildCachedQuery will turn into lambda parameters.
        /// With 13 types the delegate has 1 + 13 + 1 = 15 type arguments, the largest case
        /// BuildFuncType handles.
        /// </summary>
        readonly int maxAnyConditionCountOfIn = 13; //https://msdn.microsoft.com/en-us/library/bhey3z1e.aspx

        /// <summary>
        /// Construction fails with a SecurityException when the container cannot resolve
        /// IFacadeAssembly; the resolved instance itself is discarded.
        /// </summary>
        protected QueryBusinessBase(IUnityContainer container)
        {
            try
            {
                container.Resolve<IFacadeAssembly>();
            }
            catch (ResolutionFailedException)
            {
                throw new SecurityException();
            }

            Container = container;
            // The container is passed as the "container" constructor override, so the co-business
            // resolves from the same container as this object.
            if(CoQueryBusiness<TPoco>.IsRegistered())
                coQueryBusiness = Container.Resolve<ICoQueryBusiness<TPoco>>(new ParameterOverride("container", Container));
        }

        /// <summary>
        /// Each get creates a new context that the caller must dispose. Under tests, or when no
        /// enterprise name is set, the context is chosen by POCO type; otherwise it is chosen by
        /// the enterprise name.
        /// </summary>
        protected IObjectContext Context
        {
            get
            {
                if (CoreIdentification.IsRunningTest)
                    return IObjectContextResolver.CreateObjectContext<TPoco>();
                else if (CoreIdentification.QueryBusinessEnterpriseName.IsNullOrEmpty()) 
                    return IObjectContextResolver.CreateObjectContext<TPoco>();
                else
                    return IObjectContextResolver.CreateObjectContext(CoreIdentification.QueryBusinessEnterpriseName);
            }
        }

        protected IUnityContainer Container { get; private set; }

        /// <summary>
        /// Builds the query in a fixed order: includes, filters, time mark, id join, ordering, then
        /// paging. Skip and Take therefore act on the filtered and sorted sequence.
        /// </summary>
        private IQueryable<TPoco> RealizeRelationships(IQueryable<TPoco> query, QueryParameters<TPoco> queryParameters)
        {
            foreach (string inc in queryParameters.IncludeString)
            {
                query = query.Include(inc);
            }

            foreach (Expression<Func<TPoco, bool>> where in queryParameters.Where)
            {
                query = query.Where(where);
            }

            // -2 disables the time filter; any other mark keeps only items whose TimeStamp is
            // strictly greater than it.
            if (queryParameters.TimeMark != -2L)
            {
                Expression<Func<TPoco, bool>> lambda1 = item => item.TimeStamp > queryParameters.TimeMark;
                query = query.Where(lambda1);
            }

            if (queryParameters.IdsList.Count > 0)
            {
                // Join keeps only items whose Id occurs in IdsList; a duplicate id in the list
                // yields that item once per occurrence. DontCompile is then called on the
                // parameters.
                query = query.Join(queryParameters.IdsList, o => o.Id, i => i, (o, i) => o);
                queryParameters.DontCompile();
            }

            OrderByHelper<TPoco> orderByHelper = new OrderByHelper<TPoco>();
            foreach (KeyValuePair<LambdaExpression, string> item in queryParameters.OrderBy)
            {
                query = orderByHelper.AppendOrderBy(query, item);
            }

            orderByHelper = null;

            // Skip is applied whenever Take is set, even with Skip 0. Example: Skip 20, Take 10
            // yields items 21 to 30 of the ordered sequence; Skip 0, Take 10 becomes
            // Skip(0).Take(10).
            if (queryParameters.Skip > 0 || queryParameters.Take > 0)
                query = query.Skip(queryParameters.Skip);

            if (queryParameters.Take > 0)
                query = query.Take(queryParameters.Take);

            return query;
        }

        /// <summary>
        /// Navigation variant: it applies only the filters and ordering, because GetGuids and
        /// GetGuidsById do their own paging on the id projection.
        /// </summary>
        private IQueryable<TPoco> RealizeRelationships(IQueryable<TPoco> query, NavigationParameters<TPoco> navigationParameters)
        {
            foreach (Expression<Func<TPoco, bool>> where in navigationParameters.Where)
            {
                query = query.Where(where);
            }

            var orderByHelper = new OrderByHelper<TPoco>();
            foreach (var item in navigationParameters.OrderBy)
            {
                query = orderByHelper.AppendOrderBy(query, item);
            }

            orderByHelper = null;

            return query;
        }

        /// <summary>
        /// No-op by default. QueryEF calls it only for non-empty results, while QueryItems calls it
        /// always; the co-business hook runs after it with the same dispatcher.
        /// </summary>
        protected virtual void OnAfterRead(PostReadDispatcher<TPoco> dispatcher, IEnumerable<TPoco> items) 
        {
        }

        /// <summary>
        /// Starting parameters for FindFromId; the base version is empty.
        /// </summary>
        protected virtual QueryParameters<TPoco> GetBasicQueryParameters()
        {
            return new QueryParameters<TPoco>();
        }

        /// <summary>
        /// Reads a Poco from a Guid.
        /// </summary>
        /// <param name="Id">The Id of the poco.</param>
        /// <returns>A Poco.</returns>
        public virtual TPoco FindFromId(Guid Id)
        {
            QueryParameters<TPoco> idQuery = GetBasicQueryParameters();

            // SetWhere is applied to parameters built for this call only, so concurrent calls
            // for the same TPoco do not share them.
            idQuery.SetWhere(item => item.Id == Id);
            // Returns null when nothing matches and throws if more than one item comes back.
            return Read(idQuery).SingleOrDefault();
        }

        /// <summary>
        /// CompileQueries is read only after QueryEF has run, so changes made to the parameters
        /// while the query was built, such as the DontCompile call for id lists, are already in
        /// place.
        /// </summary>
        public IEnumerable<TPoco> Read(QueryParameters<TPoco> queryParameters)
        {
            var result = QueryEF(queryParameters);

            if (queryParameters.CompileQueries)
                QueryCache.Add<TPoco>(queryParameters);

            return result;
        }

        /// <summary>
        /// Same as Read, but QueryEF may answer from, and fill, the result cache.
        /// </summary>
        public IEnumerable<TPoco> ReadInCache(QueryParameters<TPoco> queryParameters)
        {
            var result = QueryEF(queryParameters, true);

            if (queryParameters.CompileQueries)
                QueryCache.Add<TPoco>(queryParameters);

            return result;
        }

        /// <summary>
        /// Resolved from the container on first access and kept for the lifetime of this object.
        /// </summary>
        protected IQueryResultCache QueryResultCache
        {
            get
            {
                if (queryResultCache == null)
                {
                    queryResultCache = Container.Resolve<IQueryResultCache>();
                }
                return queryResultCache;
            }
        }

        IQueryResultCache queryResultCache;

        /// <summary>
        /// Returns a materialized list; the context taken at the start is disposed on every exit
        /// path below.
        /// </summary>
        private IEnumerable<TPoco> QueryEF(QueryParameters<TPoco> queryParameters, bool readItemsInCache = false)
        {
            DateTime start = DateTime.Now;

            string key = null;
            IDictionary<string, object> resultCache = null;

            if (readItemsInCache)
            {
                // Outside a transaction, the container's shared Results dictionary is used. Inside
                // one, only a cache registered in PocoExtensions.resultCaches under the
                // transaction's local identifier is used; if none exists, resultCache stays null
                // and nothing is cached.
                if (Transaction.Current == null)
                {
                    resultCache = QueryResultCache.Results;
                }
                else
                {
                    string key2 = Transaction.Current.TransactionInformation.LocalIdentifier;
                    if (PocoExtensions.resultCaches.ContainsKey(key2))
                        resultCache = PocoExtensions.resultCaches[key2];
                }
                // A null key disables both lookup and storing.
                key = queryParameters.ToKey();

                if (key != null && resultCache != null)
                {
                    object result;
                    if (resultCache.TryGetValue(key, out result))
                    {
                        PerformanceTimer.Trace("DBQuery", String.Format("   !From Cache    {0} dauerte: {1} Millisekunden", typeof(TPoco).Name.PadRight(25, ' '), DateTime.Now.Subtract(start).TotalMilliseconds));
                        // A hit returns the stored list instance itself; the hooks do not run
                        // again.
                        return (IEnumerable<TPoco>)result;
                    }
                }
            }

            var cObjectContext = Context;
            IEnumerable<TPoco> listOfQueryResults = null;

            var query = cObjectContext.CreateQuery<TPoco>();
            query = RealizeRelationships(query, queryParameters);

            // Both known query types are switched to NoTracking, so returned items are not
            // attached to the context that is disposed later.
            if (query is System.Data.Objects.ObjectQuery<TPoco>)
                (query as System.Data.Objects.ObjectQuery<TPoco>).MergeOption = System.Data.Objects.MergeOption.NoTracking;
            else if (query is CoreObjectQuery<TPoco>)
                (query as CoreObjectQuery<TPoco>).MergeOption = CoreMergeOption.NoTracking;
            else
            {
                // Any other IQueryable is materialized and returned at once, without compilation,
                // hooks, caching or timing trace.
                listOfQueryResults = query.ToList();
                cObjectContext.Dispose();
                return listOfQueryResults;
            }

            try
            {
                if (queryParameters.CompileQueries)
                {
                    // queryParameters.ToString() serves as the compiled-query key before
                    // BuildCachedQuery prefixes it with the enterprise name.
                    string queryKey = queryParameters.ToString();
                    PerformanceTimer.Trace("DBQuery", "    From Query:    " + queryKey);
                    listOfQueryResults = BuildCachedQuery(cObjectContext, queryKey, query, readItemsInCache);
                }
                else
                    listOfQueryResults = query.ToList();
            }
            catch (Exception ex)
            {
                // An InvalidOperationException triggers a plain rerun on a new context chosen by
                // POCO type, with AppendOnly merging and no compilation; the original context
                // stays open until the end. Any other exception disposes the context and is
                // rethrown.
                if (ex is InvalidOperationException)
                {
                    using (var context = IObjectContextResolver.CreateObjectContext<TPoco>())
                    {
                        query = context.CreateQuery<TPoco>(CoreMergeOption.AppendOnly);
                        query = RealizeRelationships(query, queryParameters);
                        listOfQueryResults = query.ToList();
                    }
                }
                else
                {
                    cObjectContext.Dispose();
                    throw;
                }
            }

            // Hooks get a dispatcher built from the parameters, which is disposed once both hooks
            // have returned.
            if(listOfQueryResults.Count() > 0)
            {
                using (PostReadDispatcher<TPoco> dispatcher = new PostReadDispatcher<TPoco>(queryParameters))
                {
                    OnAfterRead(dispatcher, listOfQueryResults);
                    if (coQueryBusiness != null) coQueryBusiness.OnAfterRead(dispatcher, listOfQueryResults);
                }
            }

            // Stored after the hooks ran, so later cache hits return the already post-processed
            // list.
            if (key != null && resultCache != null)
            {
                resultCache.Add(key, listOfQueryResults);
            }

            // Elapsed time is measured from the start of the method, including query building and
            // the hooks.
            if (key != null) PerformanceTimer.Trace("DBQuery", String.Format("   !!From DB Cache {0} dauerte: {1} Millisekunden", typeof(TPoco).Name.PadRight(25, ' '), DateTime.Now.Subtract(start).TotalMilliseconds));
            else PerformanceTimer.Trace("DBQuery", String.Format("   !!From DBnoCache {0} dauerte: {1} Millisekunden", typeof(TPoco).Name.PadRight(25, ' '), DateTime.Now.Subtract(start).TotalMilliseconds));

            cObjectContext.Dispose();
            return listOfQueryResults;
        }

        /// <summary>
        /// Turns the query into a lambda over a source queryable plus one parameter per captured
        /// value and runs it through a numbered generic method on the context. It falls back to
        /// query.ToList() when there are too many types, when the comparison flag is set, or when
        /// the invoke fails.
        /// </summary>
        private IEnumerable<TPoco> BuildCachedQuery(IObjectContext context, string queryKey, IQueryable<TPoco> query, bool readItemsInCache)
        {
            List<ParameterExpression> variables = null;
            List<object> constants = null;
            List<string> excludedProperties = null;
            List<Type> types = null;
            bool ExpressionComparisonTypeVerboten = false;

            // The enterprise name, taken from settings or else from the current principal, is
            // prefixed, so identical query text for different enterprises gets separate keys.
            queryKey = (!CoreIdentification.QueryBusinessEnterpriseName.IsNullOrEmpty() ? CoreIdentification.QueryBusinessEnterpriseName : UserContext.CurrentPrincipal.Identity.GetEnterpriseName()) + queryKey;

            PerformanceTimer.Trace("DBQuery", "    Expression:    " + query.Expression.ToString());
            // ParameterUpdater returns the rewritten expression and, through the out lists, the
            // parameters, their captured values and types, and a flag that forces the fallback.
            Expression e = new ParameterUpdater().GetParameters(query.Expression, out variables, out constants, out excludedProperties, out types, out ExpressionComparisonTypeVerboten);

            if (types.Count > maxAnyConditionCountOfIn || ExpressionComparisonTypeVerboten)  // otherwise expression may take to many parameter
                return query.ToList();

            // Parameter 0 stands for the source queryable, matching the first entry of list2.
            variables.Insert(0, Expression.Parameter(typeof(IQueryable<TPoco>)));

            // Delegate signature: source queryable, one type per captured value, result queryable.
            // With int and Guid captured this gives Func<IQueryable<TPoco>, int, Guid,
            // IQueryable<TPoco>>.
            List<Type> list2 = new List<Type>();
            list2.Add(typeof(IQueryable<TPoco>));
            list2.AddRange(types);
            list2.Add(typeof(IQueryable<TPoco>));

            // Selects the generic Expression.Lambda overload that takes an Expression and a
            // ParameterExpression array; the non-generic second-parameter test excludes the
            // IEnumerable<ParameterExpression> overload.
            MethodInfo method = typeof(Expression).GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod)
                .Where(x => x.Name == "Lambda")
                .Where(x => x.IsGenericMethod)
                .Where(x => x.GetParameters().Count() == 2)
                .Where(x => x.GetParameters()[1].ParameterType.IsGenericType == false)
                .FirstOrDefault();

            Type funcX = BuildFuncType(list2.ToArray());
            Object id = method.MakeGenericMethod(funcX).Invoke(null, new object[] { e, variables.ToArray() });

            List<object> listOfParametersForMethodInvoke = new List<object>();
            listOfParametersForMethodInvoke.Add(queryKey);
            listOfParametersForMethodInvoke.AddRange(constants);
            // Argument order is key, then each captured value, then the lambda, which must match
            // the parameter list of the numbered context method.
            listOfParametersForMethodInvoke.Add(id);

            int numOfConstants = constants.Count;
            List<Type> list3 = new List<Type>();
            list3.AddRange(types);
            list3.Add(typeof(TPoco));
            list3.Add(typeof(TPoco));

            string methodName = "CompoundObjectContextEntityMethod";
            // The suffix is the number of constants; for example, 2 constants select
            // CompoundObjectContextEntityMethod2, made generic over the captured types followed by
            // TPoco twice.
            MethodInfo method2 = context.GetType().GetMethod(methodName + numOfConstants.ToString());
            method2 = method2.MakeGenericMethod(list3.ToArray());

            try
            {
                // Any exception from the invoke falls back to executing the query directly.
                return ((IEnumerable<TPoco>)method2.Invoke(context, listOfParametersForMethodInvoke.ToArray())).ToList();
            }
            catch
            {
                return query.ToList();
            }
        }

        /// <summary>
        /// Maps 1 to 15 type arguments onto the Func delegate of matching arity, with the last one
        /// as the result type; any other count yields null.
        /// </summary>
        private Type BuildFuncType(Type[] typeArray)
        {
            switch (typeArray.Count())
            {
                case 1:
                    return typeof(Func<>).MakeGenericType(typeArray);
                case 2:
                    return typeof(Func<,>).MakeGenericType(typeArray);
                case 3:
                    return typeof(Func<,,>).MakeGenericType(typeArray);
                case 4:
                    return typeof(Func<,,,>).MakeGenericType(typeArray);
                case 5:
                    return typeof(Func<,,,,>).MakeGenericType(typeArray);
                case 6:
                    return typeof(Func<,,,,,>).MakeGenericType(typeArray);
                case 7:
                    return typeof(Func<,,,,,,>).MakeGenericType(typeArray);
                case 8:
                    return typeof(Func<,,,,,,,>).MakeGenericType(typeArray);
                case 9:
                    return typeof(Func<,,,,,,,,>).MakeGenericType(typeArray);
                case 10:
                    return typeof(Func<,,,,,,,,,>).MakeGenericType(typeArray);
                case 11:
                    return typeof(Func<,,,,,,,,,,>).MakeGenericType(typeArray);
                case 12:
                    return typeof(Func<,,,,,,,,,,,>).MakeGenericType(typeArray);
                case 13:
                    return typeof(Func<,,,,,,,,,,,,>).MakeGenericType(typeArray);
                case 14:
                    return typeof(Func<,,,,,,,,,,,,,>).MakeGenericType(typeArray);
                case 15:
                    return typeof(Func<,,,,,,,,,,,,,,>).MakeGenericType(typeArray);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Filters by QueryInfo through the context-aware Where extension and counts in the store
        /// before the context is disposed.
        /// </summary>
        public int QueryItemCount(QueryItemsParameters queryParameters)
        {
            var cObjectContext = Context;
            int result = cObjectContext.CreateQuery<TPoco>().Where(queryParameters.QueryInfo, cObjectContext).Count<TPoco>();
            cObjectContext.Dispose();
            return result;
        }

        public IEnumerable<GroupValueCountPair> QueryGroups(QueryGroupParameters queryParameters)
        {
            var cObjectContext = Context;
            // ToList runs the grouping before the context is disposed.
            IEnumerable<GroupValueCountPair> results = cObjectContext.CreateQuery<TPoco>().GroupBy(queryParameters, cObjectContext).ToList();
            cObjectContext.Dispose();
            return results;
        }

        /// <summary>
        /// The compiled path is used only when there are no SearchParameters. No NoTracking option
        /// is set here, and the hooks run even when the result is empty.
        /// </summary>
        public IEnumerable<TPoco> QueryItems(QueryItemsParameters queryParameters)
        {
            var cObjectContext = Context;

            var query = cObjectContext.CreateQuery<TPoco>();
            query = query.ApplyQueryParameter(queryParameters, cObjectContext);

            IEnumerable<TPoco> result;
            if(queryParameters.QueryInfo.SearchParameters == null)
            {
                var userToken = queryParameters.ToString();
                PerformanceTimer.Trace("DBQuery", "    From ItemsQuery:    " + userToken);
                result = BuildCachedQuery(cObjectContext, userToken, query, false);
            }
                
            else
                result = query.ToList();

            using (PostReadDispatcher<TPoco> dispatcher = new PostReadDispatcher<TPoco>(queryParameters))
            {
                OnAfterRead((PostReadDispatcher<TPoco>)dispatcher, result);
                if (coQueryBusiness != null) coQueryBusiness.OnAfterRead(dispatcher, result);
            }

            cObjectContext.Dispose();
            return result;
        }

        /// <summary>
        /// Only the Where filters are applied; includes, time mark, id list, ordering and paging in
        /// the parameters are ignored.
        /// </summary>
        public int GetItemCount(QueryParameters<TPoco> queryParameters)
        {
            var cObjectContext = Context;

            var query = cObjectContext.CreateQuery<TPoco>();
            foreach (Expression<Func<TPoco, bool>> where in queryParameters.Where)
            {
                query = query.Where(where);
            }

            var resultCount = query.Count();

            cObjectContext.Dispose();

            return resultCount;
        }

        /// <summary>
        /// A positive pageSize pages forward from the start of the ordering, a negative one pages
        /// backward from its end, and zero returns every id. The sign flip below rewrites the
        /// caller's OrderBy dictionary in place.
        /// </summary>
        public List<Guid> GetGuids(NavigationParameters<TPoco> navigationParameters, int pageSize, out bool hasStart, out bool hasEnd)
        {
            if (pageSize < 0)
            {
                //Drehe nun die Sortierung um.
                for (int i = 0; i < navigationParameters.OrderBy.Count; i++)
                {
                    var orderBy = navigationParameters.OrderBy.ElementAt(i);
                    // Values starting with "-" become "+" and other values have "+" replaced by
                    // "-"; a value with neither sign stays unchanged.
                    if (orderBy.Value.StartsWith("-"))
                    {
                        navigationParameters.OrderBy[orderBy.Key] = orderBy.Value.Replace("-", "+");
                    }
                    else
                    {
                        navigationParameters.OrderBy[orderBy.Key] = orderBy.Value.Replace("+", "-");
                    }
                }
            }

            var cObjectContext = Context;
            // Formatted order-bys are resolved against this context before the ordering is
            // applied.
            navigationParameters.RealizeFormattedOrderBys<IObjectContext>(cObjectContext);
            var query = cObjectContext.CreateQuery<TPoco>();
            query = RealizeRelationships(query, navigationParameters);
            IQueryable<Guid> queryID = query.Select(x => x.Id);
            List<Guid> results = null;
            hasStart = false;
            hasEnd = false;
            switch (pageSize.CompareTo(0))
            {
                case -1:
                    pageSize = -pageSize;
                    // Example: with pageSize -10 and order "+Name", the query runs as "-Name", the
                    // last 10 names are taken, and Reverse restores ascending order. Fewer than 10
                    // results means the page reaches the start.
                    results = queryID.Take(pageSize).ToList().Reverse<Guid>().ToList();
                    if (results.Count < pageSize) { hasStart = true; }
                    hasEnd = true;
                    break;
                case 0:
                    // All ids are returned, so both boundaries are reported.
                    results = queryID.ToList();
                    hasStart = true;
                    hasEnd = true;
                    break;
                case 1:
                    // Fewer results than pageSize means the end was reached; a forward page always
                    // begins at the start.
                    results = queryID.Take(pageSize).ToList();
                    if (results.Count < pageSize) { hasEnd = true; }
                    hasStart = true;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("pageSize");
            }

            cObjectContext.Dispose();

            return results;
        }

        /// <summary>
        /// Finds the position of id in the ordered id sequence with a rewritten SQL count query,
        /// then returns a page that places it about half a page from the top. It returns null when
        /// the count query yields 0.
        /// </summary>
        public List<Guid> GetGuidsById(Guid id, NavigationParameters<TPoco> navigationParameters, int pageSize, out bool hasStart, out bool hasEnd)
        {
            var referenceIndex = pageSize / 2;
            hasStart = false;
            hasEnd = false;

            var cObjectContext = Context;
            navigationParameters.RealizeFormattedOrderBys<IObjectContext>(cObjectContext);
            var query = cObjectContext.CreateQuery<TPoco>();
            query = RealizeRelationships(query, navigationParameters);

            IQueryable<Guid> queryID = query.Select(x => x.Id);
            // The trace SQL of a one-row page is edited as text: the characters from three past
            // the first "@p__linq__0" up to the next ']' are collected after a leading "0", that
            // span is removed, "(" is inserted, and the collected text plus an Id filter is placed
            // before ORDER BY.
            string queryResult = ((System.Data.Objects.ObjectQuery<Guid>)queryID.Skip(0).Take(1)).ToTraceString();
            int index = queryResult.IndexOf("@p__linq__0");
            string countQuery = "0";
            int i = index + 3;
            while (queryResult[i] != ']') { countQuery += queryResult[i++].ToString(); }
            queryResult = queryResult.Remove(index, 10 + countQuery.Length);
            queryResult = queryResult.Insert(index, "(");
            queryResult = queryResult.Replace("ORDER BY", String.Format("{0} WHERE [Extent1].[Id] = '{1}' ORDER BY", countQuery, id));
            // Context creates a second context here, separate from cObjectContext, to run the
            // edited SQL; the Int64 result is narrowed to int.
            int count = (int)((Context as System.Data.Objects.ObjectContext).ExecuteStoreQuery<Int64>(queryResult, new object[] { }).FirstOrDefault());
            if (count == 0)
                return null;

            // Example: pageSize 10 gives referenceIndex 5. A count of 12 gives Skip(7).Take(10); a
            // count of 3 gives start 0, so hasStart is set.
            var start = count > referenceIndex ? count - referenceIndex : 0;

            List<Guid> results = queryID.Skip(start).Take(pageSize).ToList();
            if (results.Count < pageSize) { hasEnd = true; }
            if (start == 0) { hasStart = true; }
            
            cObjectContext.Dispose();

            return results;
        }

        /// <summary>
        /// Returns a POCO made with its parameterless constructor; subclasses may override this to
        /// preset values.
        /// </summary>
        public virtual TPoco GetNewPoco()
        {
            return new TPoco();
        }

        public IEnumerable<IPoco> Read(QueryParametersData queryParametersData)
        {
            // Non-generic entry points convert the data-transfer parameters with CreateQPFromData
            // and delegate to the typed overloads.
            QueryParameters<TPoco> qp = queryParametersData.CreateQPFromData<TPoco>();
            return Read(qp);
        }

        public IEnumerable<IPoco> ReadInCache(QueryParametersData queryParametersData)
        {
            QueryParameters<TPoco> qp = queryParametersData.CreateQPFromData<TPoco>();
            return ReadInCache(qp);
        }

        public int GetItemCount(QueryParametersData queryParametersData)
        {
            QueryParameters<TPoco> qp = queryParametersData.CreateQPFromData<TPoco>();
            return GetItemCount(qp);
        }

        public List<Guid> GetGuids(QueryParametersData queryParametersData, int pageSize, out bool hasStart, out bool hasEnd)
        {
            QueryParameters<TPoco> qp = queryParametersData.CreateQPFromData<TPoco>();
            return GetGuids(qp, pageSize, out hasStart, out hasEnd);
        }

        public List<Guid> GetGuidsById(Guid id, QueryParametersData queryParametersData, int pageSize, out bool hasStart, out bool hasEnd)
        {
            QueryParameters<TPoco> qp = queryParametersData.CreateQPFromData<TPoco>();
            return GetGuidsById(id, qp, pageSize, out hasStart, out hasEnd);
        }

        IEnumerable<IPoco> IQueryBusiness.QueryItems(QueryItemsParameters queryParameters)
        {
            // Cast<IPoco> wraps the typed result for callers of the non-generic interface.
            return QueryItems(queryParameters).Cast<IPoco>();
        }

        IPoco IQueryBusiness.GetNewPoco()
        {
            // Routes the non-generic interface call to the virtual typed method, so overrides
            // apply there too.
            return GetNewPoco();
        }
    }
}
