/*
 * Adapts the entity context to the IObjectContext interface and runs caller-written LINQ queries
 * of 12 to 14 arguments as compiled queries. Each query expression is written against an entity
 * set parameter. BindContext swaps that parameter for a CreateObjectSet call on a new context
 * parameter, which is the shape CompiledQuery.Compile takes, and the compiled delegate is kept in
 * QueryCache under the query name. The QueryAutoCompiled methods run that delegate on this context
 * and return a single value, that value in a one-element array, or a sequence (the L methods). The
 * QueryWithCaching methods add a second layer: each result goes into PocoContainer under the name
 * plus every argument value, so a repeat call with equal arguments returns the stored result
 * without running the query.
 */
using System;
using System.Data.Objects;
using System.Linq;

namespace WELMEVEX.Galvitix.PocoContext
{
    #region Contexte

    public partial class GalvitixEntities : System.Data.Objects.ObjectContext, WELMEVEX.Core.Poco.IObjectContext, IQueryCache
    {
        #region IObjectContext membres

        #region Method IObjectContext

        void WELMEVEX.Core.Poco.IObjectContext.DeleteObject(object entity)
        {
            // An explicit interface member is not found by a simple-name call inside the class, so
            // this call reaches the ObjectContext method and does not recurse back into this one.
            DeleteObject(entity);
        }

        void WELMEVEX.Core.Poco.IObjectContext.AddObject(string entitySetName, object entity)
        {
            AddObject(entitySetName, entity);
        }

        /// <summary>
        /// Forwards to the ObjectContext overload that loads the named navigation property, using
        /// the context's default merge behaviour.
        /// </summary>
        void WELMEVEX.Core.Poco.IObjectContext.LoadProperty(object entity, string navigationProperty)
        {
            LoadProperty(entity, navigationProperty);
        }
        
        /// <summary>
        /// Same as the overload above, but the caller's MergeOption decides how loaded entities are
        /// merged with entities the context already tracks.
        /// </summary>
        void WELMEVEX.Core.Poco.IObjectContext.LoadProperty(object entity, string navigationProperty, System.Data.Objects.MergeOption mergeOption) {
            LoadProperty(entity, navigationProperty, mergeOption);
        }

        int WELMEVEX.Core.Poco.IObjectContext.ExecuteStoreCommand(string commandText, params object[] parameters)
        {
            // The parameters array is passed on unchanged, and the count that
            // ObjectContext.ExecuteStoreCommand reports is returned as is.
            return ExecuteStoreCommand(commandText, parameters);
        }

        #endregion

        #endregion

        #region Custom performance query options

        /// <summary>
        /// Rewrites a lambda whose first parameter stands for the entity set into a TDelegate whose
        /// first parameter is the context. For example, (set, a1..a12) =&gt; set.Where(e =&gt; e.X
        /// == a1) becomes (context, a1..a12) =&gt; context.CreateObjectSet&lt;TEntity&gt;().Where(e
        /// =&gt; e.X == a1).
        /// </summary>
        private static System.Linq.Expressions.Expression<TDelegate> BindContext<TEntity, TDelegate>(System.Linq.Expressions.LambdaExpression expression) where TEntity : class
        {
            // This parameter becomes the first delegate argument, because CompiledQuery.Compile
            // requires the context as the first argument of the compiled query.
            var context = System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities), "context");
            // Expression.Call by method name, with one type argument and no call arguments, binds
            // to the parameterless generic CreateObjectSet. Each run therefore reads the entity
            // set from whichever context is passed in.
            var source = System.Linq.Expressions.Expression.Call(context, "CreateObjectSet", new Type[] { typeof(TEntity) });
            // Only parameter 0 is replaced. The remaining parameters stay in the body as the same
            // objects, which is what lets the new lambda reuse them below.
            var body = new SourceReplacer(expression.Parameters[0], source).Visit(expression.Body);
            // The return type comes from TDelegate's Invoke signature, so this works for any Func
            // arity that the callers build.
            var returnType = typeof(TDelegate).GetMethod("Invoke").ReturnType;
            // The body's type can change once the set parameter is replaced. For example, a body
            // that is only the set parameter turns into ObjectSet<TEntity> while the delegate
            // returns IQueryable<TResult>. Expression.Lambda would reject that mismatch, so a
            // Convert node is added.
            if (body.Type != returnType)
            {
                body = System.Linq.Expressions.Expression.Convert(body, returnType);
            }
            // The parameter list is the context followed by the original parameters 1..n in order.
            // For a 13-parameter input the output also has 13. The body still refers to these same
            // ParameterExpression objects, so new copies would leave them unbound.
            return System.Linq.Expressions.Expression.Lambda<TDelegate>(body, new[] { context }.Concat(expression.Parameters.Skip(1)));
        }

        /// <summary>
        /// Expression visitor that substitutes one specific parameter with another expression
        /// everywhere it appears, including inside nested lambdas.
        /// </summary>
        private sealed class SourceReplacer : System.Linq.Expressions.ExpressionVisitor
        {
            private readonly System.Linq.Expressions.ParameterExpression _parameter;
            private readonly System.Linq.Expressions.Expression _source;

            public SourceReplacer(System.Linq.Expressions.ParameterExpression parameter, System.Linq.Expressions.Expression source)
            {
                _parameter = parameter;
                _source = source;
            }

            protected override System.Linq.Expressions.Expression VisitParameter(System.Linq.Expressions.ParameterExpression node)
            {
                // Expression does not overload ==, so this is reference equality. Only the exact
                // parameter object is replaced, and other parameters, even those with the same
                // name and type, pass through unchanged.
                return node == _parameter ? _source : base.VisitParameter(node);
            }
        }

		/// <summary>
		/// The expression maps an IQueryable source plus twelve arguments to
		/// IQueryable&lt;TResult&gt;. The result is returned as a sequence rather than a single
		/// value.
		/// </summary>
		public System.Collections.Generic.IEnumerable<TResult> QueryAutoCompiledL12<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, System.Linq.Expressions.Expression<Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, IQueryable<TResult>>> expression)
			where TEntity : class
		{
			// Only queryName is passed as the cache key. The expression and type arguments are not
			// part of it, so one name must always be used with one expression and one delegate
			// signature, or this cast throws InvalidCastException.
			var query = (Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, IQueryable<TResult>>)QueryCache.GetOrAdd(queryName, s => CompiledQuery.Compile(BindContext<TEntity, Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, IQueryable<TResult>>>(expression)));
			// After AsEnumerable, any further LINQ operators the caller applies run in memory on
			// the returned rows and are not sent to the store.
			return query(this, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12).AsEnumerable();
		}

		/// <summary>
		/// Compiles and runs a query that yields one TResult, then wraps that value in a
		/// one-element array so that it can be returned as a sequence.
		/// </summary>
		public System.Collections.Generic.IEnumerable<TResult> QueryAutoCompiled12<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResult>> expression)
			where TEntity : class
		{
			var query = (Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResult>)QueryCache.GetOrAdd(queryName, s => CompiledQuery.Compile(BindContext<TEntity, Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResult>>(expression)));
			// The array always holds exactly one element, which is what the Single call in
			// QueryWithCaching12 relies on.
			return new[] { query(this, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12) };
		}

		/// <summary>
		/// Returns a stored result when the query name and all twelve argument values match an
		/// earlier call, and otherwise runs the query and stores its result.
		/// </summary>
		public TResult QueryWithCaching<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResult>> expression) where TEntity : class
		{
			// A Tuple takes at most seven plain items plus a nested Tuple, so arguments 7 to 12 go
			// into an inner six-item Tuple. For example, ("q", 1, 2, 3, 4, 5, 6, (7, 8, 9, 10, 11,
			// 12)). Tuple equality compares each item with Equals, so argument types without value
			// equality match only the same instance.
			var key = new System.Tuple<string, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, System.Tuple<TArg7, TArg8, TArg9, TArg10, TArg11, TArg12>>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, new System.Tuple<TArg7, TArg8, TArg9, TArg10, TArg11, TArg12>(arg7, arg8, arg9, arg10, arg11, arg12));
			object query;
			if (!PocoContainer.TryGetValue(key, out query))
			{
				query = QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, expression);
				// The result is stored under the key with no expiry or size limit in this code.
				// Every distinct argument combination adds an entry that stays for as long as
				// PocoContainer lives.
				PocoContainer[key] = query;
			}
			// TResult is not part of the key, so the same name and arguments read back with a
			// different TResult throw InvalidCastException here.
			return (TResult)query;
		}

		/// <summary>
		/// Builds the same key shape as the twelve-argument QueryWithCaching, so both methods read
		/// and write the same PocoContainer entries for a given name and argument values.
		/// </summary>
		public TResult QueryWithCaching12<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResult>> expression) where TEntity : class
		{
			var key = new System.Tuple<string, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, System.Tuple<TArg7, TArg8, TArg9, TArg10, TArg11, TArg12>>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, new System.Tuple<TArg7, TArg8, TArg9, TArg10, TArg11, TArg12>(arg7, arg8, arg9, arg10, arg11, arg12));
			object query;
			if (!PocoContainer.TryGetValue(key, out query))
			{
				// The body's single value is stored. If it is a lazy sequence, the cache holds the
				// sequence, not its rows. Each enumeration still queries through this context.
				query = QueryAutoCompiled12<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, expression).Single();
				PocoContainer[key] = query;
			}
			// A stored value is returned as is on every later call with equal arguments. Nothing
			// in this method refreshes it from the store.
			return (TResult)query;
		}

		/// <summary>
		/// Runs the thirteen-argument compiled query and returns its single value directly.
		/// QueryAutoCompiled13 and both thirteen-argument caching methods route through here, so
		/// they all share one compiled delegate per name.
		/// </summary>
		public TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, TArg13 arg13, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResult>> expression)
			where TEntity : class
		{
			var query = (Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResult>)QueryCache.GetOrAdd(queryName, s => CompiledQuery.Compile(BindContext<TEntity, Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResult>>(expression)));
			// The compiled query runs against this context instance, so the entities it returns
			// are attached to this context.
			return query(this, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13);
		}

		/// <summary>
		/// Sequence form for thirteen arguments. The delegate type differs from the single-value
		/// form, so these two forms cannot share one queryName.
		/// </summary>
		public System.Collections.Generic.IEnumerable<TResult> QueryAutoCompiledL13<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, TArg13 arg13, System.Linq.Expressions.Expression<Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, IQueryable<TResult>>> expression)
			where TEntity : class
		{
			var query = (Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, IQueryable<TResult>>)QueryCache.GetOrAdd(queryName, s => CompiledQuery.Compile(BindContext<TEntity, Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, IQueryable<TResult>>>(expression)));
			return query(this, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13).AsEnumerable();
		}

		/// <summary>
		/// Delegates to QueryAutoCompiled rather than compiling on its own, and wraps the one value
		/// in an array.
		/// </summary>
		public System.Collections.Generic.IEnumerable<TResult> QueryAutoCompiled13<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, TArg13 arg13, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResult>> expression)
			where TEntity : class
		{
			return new[] { QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, expression) };
		}

		/// <summary>
		/// Thirteen-argument counterpart of the caching method above. The stored value is the
		/// query's single result.
		/// </summary>
		public TResult QueryWithCaching<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, TArg13 arg13, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResult>> expression) where TEntity : class
		{
			// Arguments 7 to 13 are seven items, which fit a single inner Tuple with no further
			// nesting.
			var key = new System.Tuple<string, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, System.Tuple<TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13>>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, new System.Tuple<TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13>(arg7, arg8, arg9, arg10, arg11, arg12, arg13));
			object query;
			if (!PocoContainer.TryGetValue(key, out query))
			{
				query = QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, expression);
				PocoContainer[key] = query;
			}
			return (TResult)query;
		}

		/// <summary>
		/// Produces the same value and key as the thirteen-argument QueryWithCaching, only passing
		/// through the one-element array first.
		/// </summary>
		public TResult QueryWithCaching13<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, TArg13 arg13, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResult>> expression) where TEntity : class
		{
			var key = new System.Tuple<string, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, System.Tuple<TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13>>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, new System.Tuple<TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13>(arg7, arg8, arg9, arg10, arg11, arg12, arg13));
			object query;
			if (!PocoContainer.TryGetValue(key, out query))
			{
				// QueryAutoCompiled13 always returns exactly one element, so Single here only
				// unwraps it and cannot throw for a count mismatch.
				query = QueryAutoCompiled13<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, expression).Single();
				PocoContainer[key] = query;
			}
			return (TResult)query;
		}

		/// <summary>
		/// Fourteen-argument single-value query. The compiled delegate takes the context plus
		/// fourteen arguments.
		/// </summary>
		public TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, TArg13 arg13, TArg14 arg14, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResult>> expression)
			where TEntity : class
		{
			// As in the other overloads, the first call for a name compiles the expression, and
			// later calls cast the cached delegate back to this exact Func type.
			var query = (Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResult>)QueryCache.GetOrAdd(queryName, s => CompiledQuery.Compile(BindContext<TEntity, Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResult>>(expression)));
			return query(this, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14);
		}

		/// <summary>
		/// Sequence form for fourteen arguments. The source parameter is IQueryable&lt;TEntity&gt;,
		/// and BindContext replaces it with the context's object set.
		/// </summary>
		public System.Collections.Generic.IEnumerable<TResult> QueryAutoCompiledL14<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, TArg13 arg13, TArg14 arg14, System.Linq.Expressions.Expression<Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, IQueryable<TResult>>> expression)
			where TEntity : class
		{
			var query = (Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, IQueryable<TResult>>)QueryCache.GetOrAdd(queryName, s => CompiledQuery.Compile(BindContext<TEntity, Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, IQueryable<TResult>>>(expression)));
			// The compiled query is invoked with this context as its first argument, and the
			// result is handed back as an IEnumerable.
			return query(this, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14).AsEnumerable();
		}

		/// <summary>
		/// Wraps the single fourteen-argument result in a one-element array, reusing
		/// QueryAutoCompiled's cached delegate.
		/// </summary>
		public System.Collections.Generic.IEnumerable<TResult> QueryAutoCompiled14<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, TArg13 arg13, TArg14 arg14, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResult>> expression)
			where TEntity : class
		{
			return new[] { QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, expression) };
		}

		/// <summary>
		/// Caching wrapper for fourteen arguments. Both caching methods below build identical keys,
		/// so their stored results are interchangeable.
		/// </summary>
		public TResult QueryWithCaching<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, TArg13 arg13, TArg14 arg14, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResult>> expression) where TEntity : class
		{
			// Arguments 7 to 14 are eight items, and an eight-item Tuple takes a Tuple as its last
			// item, so argument 14 is nested once more.
			var key = new System.Tuple<string, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, System.Tuple<TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, System.Tuple<TArg14>>>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, new System.Tuple<TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, System.Tuple<TArg14>>(arg7, arg8, arg9, arg10, arg11, arg12, arg13, new System.Tuple<TArg14>(arg14)));
			object query;
			// On a miss the query runs once and its result is stored. On a hit the store is not
			// contacted at all.
			if (!PocoContainer.TryGetValue(key, out query))
			{
				query = QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, expression);
				PocoContainer[key] = query;
			}
			// The cast fails with InvalidCastException if the entry was stored under the same key
			// by a call that used a different TResult.
			return (TResult)query;
		}

		/// <summary>
		/// Same key construction as the fourteen-argument QueryWithCaching, including the extra
		/// nesting for argument 14.
		/// </summary>
		public TResult QueryWithCaching14<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, TArg13 arg13, TArg14 arg14, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResult>> expression) where TEntity : class
		{
			var key = new System.Tuple<string, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, System.Tuple<TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, System.Tuple<TArg14>>>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, new System.Tuple<TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, System.Tuple<TArg14>>(arg7, arg8, arg9, arg10, arg11, arg12, arg13, new System.Tuple<TArg14>(arg14)));
			object query;
			if (!PocoContainer.TryGetValue(key, out query))
			{
				// Single unwraps the one-element array from QueryAutoCompiled14, so the value
				// stored here is the same as the one the sibling caching method stores.
				query = QueryAutoCompiled14<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, arg12, arg13, arg14, expression).Single();
				PocoContainer[key] = query;
			}
			// Returns the stored or freshly computed value, cast back to the caller's TResult.
			return (TResult)query;
		}

		#endregion
    }
    #endregion
}
