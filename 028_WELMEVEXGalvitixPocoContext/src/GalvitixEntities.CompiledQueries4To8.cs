/*
 * Runs Entity Framework queries given as expression trees and keeps two caches. The
 * QueryAutoCompiled overloads compile an expression once per query name into a delegate held in
 * QueryCache, then invoke it with this context's object set and the arguments. The L overloads do
 * the same for queries that return IQueryable and hand back a deferred sequence, and the numbered
 * overloads wrap one result in a one-item array. The QueryWithCaching overloads sit above them:
 * each computed result is stored in PocoContainer under a tuple of the name and all arguments, so
 * a repeated call with equal arguments returns the stored object instead of querying again.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Data.Objects;
using System.Linq;
using System.Web;

using WELMEVEX.Core;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using ServerConfigurationHelper;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Data;

namespace WELMEVEX.Galvitix.PocoContext
{
	public partial class GalvitixEntities : IQueryCache
	{
		/// <summary>
		/// Calls the four-argument QueryAutoCompiled, so it shares that overload's QueryCache entry
		/// for queryName, and returns its result as a one-item array; the query runs when this
		/// method is called, not when the sequence is enumerated.
		/// </summary>
		public IEnumerable<TResult> QueryAutoCompiled4<TArg1, TArg2, TArg3, TArg4, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TResult>> expression)
where TEntity : class
		{
			return new[] { QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, expression) };
		}

		/// <summary>
		/// Result cache for four-argument queries: a hit returns the object stored earlier without
		/// calling QueryAutoCompiled, so data changed after the first call is not seen through the
		/// same key.
		/// </summary>
		public TResult QueryWithCaching<TArg1, TArg2, TArg3, TArg4, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TResult>> expression)
where TEntity : class
		{
			// Tuple equality compares the name and each argument with Equals, so strings and value
			// types match by value while other reference arguments match only the same instance;
			// for example ("X", 1, 2, 3, 4) finds the entry an earlier ("X", 1, 2, 3, 4) stored.
			var key = new Tuple<string, TArg1, TArg2, TArg3, TArg4>(queryName, arg1, arg2, arg3, arg4);

			object res;
			// Presence of the key, not the stored value, decides a hit, so a null result stored
			// once is returned again rather than queried again.
			if (!PocoContainer.TryGetValue(key, out res))
			{
				res = QueryAutoCompiled(queryName, arg1, arg2, arg3, arg4, expression);
				// The key holds neither TResult nor TEntity nor the expression, so a later caller
				// reaching this key with a different result type fails with InvalidCastException
				// at the cast below.
				PocoContainer[key] = res;
			}
			return (TResult)res;
		}

		/// <summary>
		/// Same as QueryWithCaching, but it caches the single value from QueryAutoCompiled4's
		/// one-item sequence.
		/// </summary>
		public TResult QueryWithCaching4<TArg1, TArg2, TArg3, TArg4, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TResult>> expression)
where TEntity : class
		{
			// The key layout matches QueryWithCaching with four arguments. The two overloads share
			// PocoContainer, so equal names and arguments reach the same entry from either
			// method.
			var key = new Tuple<string, TArg1, TArg2, TArg3, TArg4>(queryName, arg1, arg2, arg3, arg4);

			object res;
			if (!PocoContainer.TryGetValue(key, out res))
			{
				// The array from QueryAutoCompiled4 always holds exactly one element, so Single
				// returns that element and cannot throw here.
				res = QueryAutoCompiled4(queryName, arg1, arg2, arg3, arg4, expression).Single();
				PocoContainer[key] = res;
			}
			return (TResult)res;
		}

		/// <summary>
		/// The expression is compiled only when queryName has no entry yet; once the name is
		/// cached, the expression passed on later calls is ignored and the first one keeps running.
		/// </summary>
		public TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TResult>> expression)
where TEntity : class
		{
			// The stored delegate takes the context as its first parameter instead of capturing
			// this, so it keeps no reference to the instance that built it and each call runs
			// against the calling context's CreateObjectSet<TEntity>(), an ObjectSet that serves
			// as the ObjectQuery the expression expects. The entry is keyed by queryName alone, so
			// reusing a name with other argument, entity or result types makes the cast fail.
			return ((Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TResult>)QueryCache.GetOrAdd(queryName, (_) => { var compiledExpression = expression.Compile(); return new Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TResult>((context, a1, a2, a3, a4, a5) => compiledExpression(context.CreateObjectSet<TEntity>(), a1, a2, a3, a4, a5)); })).Invoke(this, arg1, arg2, arg3, arg4, arg5);
		}

		/// <summary>
		/// For expressions that compose a query over IQueryable&lt;TEntity&gt;: the cached delegate
		/// returns an IQueryable, and AsEnumerable only retypes it, so nothing reaches the database
		/// until the caller enumerates the result, which must happen while this context can still
		/// run queries.
		/// </summary>
		public IEnumerable<TResult> QueryAutoCompiledL5<TArg1, TArg2, TArg3, TArg4, TArg5, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, System.Linq.Expressions.Expression<Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, IQueryable<TResult>>> expression)
where TEntity : class
		{
			// This delegate lives in the same QueryCache as the scalar overloads, so a name used
			// here cannot also be used by the five-argument QueryAutoCompiled without the cast
			// failing.
			return ((Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, IQueryable<TResult>>)QueryCache.GetOrAdd(queryName, (_) => { var compiledExpression = expression.Compile(); return new Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, IQueryable<TResult>>((context, a1, a2, a3, a4, a5) => compiledExpression(context.CreateObjectSet<TEntity>(), a1, a2, a3, a4, a5)); })).Invoke(this, arg1, arg2, arg3, arg4, arg5).AsEnumerable();
		}

		/// <summary>
		/// Returns a sequence holding the one TResult value. The delegate stored under queryName
		/// is the one the five-argument QueryAutoCompiled stores.
		/// </summary>
		public IEnumerable<TResult> QueryAutoCompiled5<TArg1, TArg2, TArg3, TArg4, TArg5, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TResult>> expression)
where TEntity : class
		{
			return new[] { QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, arg5, expression) };
		}

		/// <summary>
		/// The five-argument key is a six-component tuple, a different type from the four-argument
		/// key, so one name used with four and with five arguments never shares a PocoContainer
		/// entry.
		/// </summary>
		public TResult QueryWithCaching<TArg1, TArg2, TArg3, TArg4, TArg5, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TResult>> expression)
where TEntity : class
		{
			var key = new Tuple<string, TArg1, TArg2, TArg3, TArg4, TArg5>(queryName, arg1, arg2, arg3, arg4, arg5);

			object res;
			if (!PocoContainer.TryGetValue(key, out res))
			{
				// On a miss the query runs through QueryAutoCompiled, which also adds the compiled
				// delegate to QueryCache if the name has none, so one first call can fill both
				// caches.
				res = QueryAutoCompiled(queryName, arg1, arg2, arg3, arg4, arg5, expression);
				PocoContainer[key] = res;
			}
			return (TResult)res;
		}

		/// <summary>
		/// Same keying as the five-argument QueryWithCaching, and it stores the single value from
		/// QueryAutoCompiled5.
		/// </summary>
		public TResult QueryWithCaching5<TArg1, TArg2, TArg3, TArg4, TArg5, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TResult>> expression)
where TEntity : class
		{
			var key = new Tuple<string, TArg1, TArg2, TArg3, TArg4, TArg5>(queryName, arg1, arg2, arg3, arg4, arg5);

			object res;
			if (!PocoContainer.TryGetValue(key, out res))
			{
				// Single cannot fail on the one-item array, and the stored value is what the
				// five-argument QueryWithCaching would store for the same key.
				res = QueryAutoCompiled5(queryName, arg1, arg2, arg3, arg4, arg5, expression).Single();
				PocoContainer[key] = res;
			}
			return (TResult)res;
		}

		/// <summary>
		/// Compile turns the expression into an ordinary delegate, not an Entity Framework compiled
		/// query, so the queryable calls inside it still build a new query each time the delegate
		/// runs; only the expression compilation is saved.
		/// </summary>
		public TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResult>> expression)
where TEntity : class
		{
			return ((Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResult>)QueryCache.GetOrAdd(queryName, (_) => { var compiledExpression = expression.Compile(); return new Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResult>((context, a1, a2, a3, a4, a5, a6) => compiledExpression(context.CreateObjectSet<TEntity>(), a1, a2, a3, a4, a5, a6)); })).Invoke(this, arg1, arg2, arg3, arg4, arg5, arg6);
		}

		/// <summary>
		/// The returned sequence is the live query, so enumerating it twice runs it against the
		/// database twice.
		/// </summary>
		public IEnumerable<TResult> QueryAutoCompiledL6<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, System.Linq.Expressions.Expression<Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, IQueryable<TResult>>> expression)
where TEntity : class
		{
			return ((Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, IQueryable<TResult>>)QueryCache.GetOrAdd(queryName, (_) => { var compiledExpression = expression.Compile(); return new Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, IQueryable<TResult>>((context, a1, a2, a3, a4, a5, a6) => compiledExpression(context.CreateObjectSet<TEntity>(), a1, a2, a3, a4, a5, a6)); })).Invoke(this, arg1, arg2, arg3, arg4, arg5, arg6).AsEnumerable();
		}

		public IEnumerable<TResult> QueryAutoCompiled6<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResult>> expression)
where TEntity : class
		{
			// Evaluates the query at once; QueryWithCaching6 takes the single element of this
			// array.
			return new[] { QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, expression) };
		}

		public TResult QueryWithCaching<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResult>> expression)
where TEntity : class
		{
			// The name plus six arguments fills Tuple's seven direct slots exactly, so no nesting
			// is needed before the seventh argument.
			var key = new Tuple<string, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6>(queryName, arg1, arg2, arg3, arg4, arg5, arg6);

			object res;
			if (!PocoContainer.TryGetValue(key, out res))
			{
				res = QueryAutoCompiled(queryName, arg1, arg2, arg3, arg4, arg5, arg6, expression);
				PocoContainer[key] = res;
			}
			return (TResult)res;
		}

		/// <summary>
		/// Six-argument form that caches the single value from QueryAutoCompiled6.
		/// </summary>
		public TResult QueryWithCaching6<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResult>> expression)
where TEntity : class
		{
			// Same key type as the six-argument QueryWithCaching, so for equal name and arguments
			// either method returns what the other stored.
			var key = new Tuple<string, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6>(queryName, arg1, arg2, arg3, arg4, arg5, arg6);

			object res;
			if (!PocoContainer.TryGetValue(key, out res))
			{
				res = QueryAutoCompiled6(queryName, arg1, arg2, arg3, arg4, arg5, arg6, expression).Single();
				PocoContainer[key] = res;
			}
			return (TResult)res;
		}

		/// <summary>
		/// Seven-argument form. The caching overloads nest the seventh argument in its own tuple
		/// to fill Tuple's eighth slot.
		/// </summary>
		public TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResult>> expression)
where TEntity : class
		{
			// This code adds entries to QueryCache but never removes them, so it gains one
			// delegate per distinct queryName passed through any of these overloads.
			return ((Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResult>)QueryCache.GetOrAdd(queryName, (_) => { var compiledExpression = expression.Compile(); return new Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResult>((context, a1, a2, a3, a4, a5, a6, a7) => compiledExpression(context.CreateObjectSet<TEntity>(), a1, a2, a3, a4, a5, a6, a7)); })).Invoke(this, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
		}

		public IEnumerable<TResult> QueryAutoCompiledL7<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, System.Linq.Expressions.Expression<Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, IQueryable<TResult>>> expression)
where TEntity : class
		{
			return ((Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, IQueryable<TResult>>)QueryCache.GetOrAdd(queryName, (_) => { var compiledExpression = expression.Compile(); return new Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, IQueryable<TResult>>((context, a1, a2, a3, a4, a5, a6, a7) => compiledExpression(context.CreateObjectSet<TEntity>(), a1, a2, a3, a4, a5, a6, a7)); })).Invoke(this, arg1, arg2, arg3, arg4, arg5, arg6, arg7).AsEnumerable();
		}

		public IEnumerable<TResult> QueryAutoCompiled7<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResult>> expression)
where TEntity : class
		{
			return new[] { QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, expression) };
		}

		/// <summary>
		/// Seven-argument result cache. The name plus seven arguments fill Tuple's eight-slot
		/// form, with the last argument nested in its own tuple.
		/// </summary>
		public TResult QueryWithCaching<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResult>> expression)
where TEntity : class
		{
			// For example, name "Q" with arguments 1 through 7 becomes ("Q", 1, 2, 3, 4, 5, 6,
			// (7)), and equality also compares the nested tuple by its one component.
			var key = new Tuple<string, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, Tuple<TArg7>>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, new Tuple<TArg7>(arg7));

			object res;
			if (!PocoContainer.TryGetValue(key, out res))
			{
				res = QueryAutoCompiled(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, expression);
				PocoContainer[key] = res;
			}
			return (TResult)res;
		}

		/// <summary>
		/// Seven-argument form that caches the single value from QueryAutoCompiled7.
		/// </summary>
		public TResult QueryWithCaching7<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResult>> expression)
where TEntity : class
		{
			var key = new Tuple<string, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, Tuple<TArg7>>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, new Tuple<TArg7>(arg7));

			object res;
			if (!PocoContainer.TryGetValue(key, out res))
			{
				// The array from QueryAutoCompiled7 always has one element, so Single returns it
				// directly.
				res = QueryAutoCompiled7(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, expression).Single();
				PocoContainer[key] = res;
			}
			return (TResult)res;
		}

		public TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResult>> expression)
where TEntity : class
		{
			// Func has generic forms for up to sixteen inputs, so the context plus eight arguments
			// still fits one delegate type, while the caching key needs a nested tuple.
			return ((Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResult>)QueryCache.GetOrAdd(queryName, (_) => { var compiledExpression = expression.Compile(); return new Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResult>((context, a1, a2, a3, a4, a5, a6, a7, a8) => compiledExpression(context.CreateObjectSet<TEntity>(), a1, a2, a3, a4, a5, a6, a7, a8)); })).Invoke(this, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
		}

		/// <summary>
		/// Same deferred behaviour as the other L overloads: the IQueryable is retyped, not
		/// executed, and it runs only when enumerated.
		/// </summary>
		public IEnumerable<TResult> QueryAutoCompiledL8<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, System.Linq.Expressions.Expression<Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, IQueryable<TResult>>> expression)
where TEntity : class
		{
			return ((Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, IQueryable<TResult>>)QueryCache.GetOrAdd(queryName, (_) => { var compiledExpression = expression.Compile(); return new Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, IQueryable<TResult>>((context, a1, a2, a3, a4, a5, a6, a7, a8) => compiledExpression(context.CreateObjectSet<TEntity>(), a1, a2, a3, a4, a5, a6, a7, a8)); })).Invoke(this, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8).AsEnumerable();
		}

		public IEnumerable<TResult> QueryAutoCompiled8<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResult>> expression)
where TEntity : class
		{
			// The one-item array is built from a result already computed, so the query has run
			// before this returns.
			return new[] { QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, expression) };
		}

		public TResult QueryWithCaching<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, System.Linq.Expressions.Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResult>> expression)
where TEntity : class
		{
			// The name plus eight arguments exceeds Tuple's seven direct slots, so arg7 and arg8
			// share a nested pair: ("Q", 1, ..., 8) is stored as ("Q", 1, 2, 3, 4, 5, 6, (7, 8)),
			// a different type from the seven-argument key, which nests a one-item tuple.
			var key = new Tuple<string, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, Tuple<TArg7, TArg8>>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, new Tuple<TArg7, TArg8>(arg7, arg8));

			object res;
			if (!PocoContainer.TryGetValue(key, out res))
			{
				res = QueryAutoCompiled(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, expression);
				PocoContainer[key] = res;
			}
			// As in the other caching overloads, a key first stored under another result type
			// throws InvalidCastException here.
			return (TResult)res;
		}
	}
}
