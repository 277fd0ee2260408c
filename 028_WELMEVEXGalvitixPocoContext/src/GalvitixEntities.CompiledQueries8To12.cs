/*
 * Runs LINQ query expressions against this context with eight to twelve extra arguments, compiling
 * each expression to a delegate once per query name and, in the caching variants, keeping each
 * result per argument combination. The QueryAutoCompiled overloads look the name up in QueryCache,
 * build the delegate on a miss, and call it with this context so it queries an object set of
 * TEntity. The L-suffixed overloads do the same for expressions that return IQueryable and hand
 * back a deferred sequence, while the numbered overloads wrap the single result in a one-item
 * array. The QueryWithCaching methods sit in front: they build a tuple key from the name and every
 * argument, return a hit from PocoContainer, and otherwise run the matching compile-and-call
 * method and store its result. Both caches are keyed by the query name, so each name must stay
 * bound to one expression, one set of type arguments and one method family.
 */
namespace WELMEVEX.Galvitix.PocoContext
{
	using System;
	using System.Linq;
	using System.Data.Objects;
	using System.Collections.Generic;
	using System.Data;
	using System.Collections.Concurrent;
	using System.Linq.Expressions;
	using WELMEVEX.Core.Poco;
	
	/// <summary>
	/// Represents the default data context for  Acomba entities.
	/// </summary>
	public partial class GalvitixEntities : ObjectContext, IObjectContext, IQueryCache
	{
		/// <summary>
		/// Gets the underlying code construct for an implicit compiled query with 8 parameters  and cache result key.
		/// </summary>
		public TResult QueryWithCaching8<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResult>> expression)
			where TEntity : class
		{
			// A Tuple holds at most seven items plus a nested tuple in its last slot, so the name
			// and arg1 to arg6 fill the outer tuple and arg7 and arg8 go into an inner one. Tuple
			// equality compares every item with its own Equals, inner tuple included, so two calls
			// match only when the name and all eight arguments are equal.
			var _Key = new Tuple<string, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, Tuple<TArg7, TArg8>>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, new Tuple<TArg7, TArg8>(arg7, arg8));
            object _compiled;
			// A hit returns the stored result without touching QueryCache or the database; nothing
			// in these methods removes or refreshes an entry, so later calls with an equal key get
			// the object that was first stored.
			if(!PocoContainer.TryGetValue(_Key, out _compiled))
			{
                // Single returns the only item of the sequence from QueryAutoCompiled8 and throws
                // InvalidOperationException if it is empty or holds more than one, in which case
                // nothing is stored.
                _compiled = QueryAutoCompiled8<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, expression).Single();
                PocoContainer[_Key] = _compiled;
			}
            // The key carries the argument types but not TEntity or TResult, so reusing a name and
            // equal arguments with another result type makes this cast fail on a hit.
            return (TResult)_compiled;
        }		
		/// <summary>
		/// Gets the underlying code construct for an implicit compiled query with 9 parameters.
		/// </summary>
		public TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResult>> expression)
			where TEntity : class
		{
			// QueryCache maps the query name alone to a delegate, so the expression is compiled
			// only on the first call with that name and expressions passed under it later are
			// ignored. The stored delegate takes the context as its first argument and creates the
			// object set from it at each call, so it reads through whichever context invokes it,
			// here this one. The cast throws InvalidCastException if the name was first used with
			// different type arguments or another arity.
			return ((Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResult>)QueryCache.GetOrAdd(queryName,
				(_) => { var compiledExpression = expression.Compile(); return new Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResult>((context, a1, a2, a3, a4, a5, a6, a7, a8, a9) => compiledExpression(context.CreateObjectSet<TEntity>(), a1, a2, a3, a4, a5, a6, a7, a8, a9)); }
			))(
				this,
				arg1,
				arg2,
				arg3,
				arg4,
				arg5,
				arg6,
				arg7,
				arg8,
				arg9
			);
		}
				
		/// <summary>
		/// Gets the underlying code construct for an implicit compiled query with 9 parameters.
		/// </summary>
		public IEnumerable<TResult> QueryAutoCompiledL9<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, Expression<Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, IQueryable<TResult>>> expression)
			where TEntity : class
		{
			// Shares QueryCache with QueryAutoCompiled, so a name used here must not also be used
			// there, as the stored delegate would then have the wrong type for the cast.
			// AsEnumerable only retypes the returned IQueryable, so the database query starts when
			// the caller enumerates the result, not here.
			return ((Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, IQueryable<TResult>>)QueryCache.GetOrAdd(queryName,
				(_) => { var compiledExpression = expression.Compile(); return new Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, IQueryable<TResult>>((context, a1, a2, a3, a4, a5, a6, a7, a8, a9) => compiledExpression(context.CreateObjectSet<TEntity>(), a1, a2, a3, a4, a5, a6, a7, a8, a9)); }
			))(
				this,
				arg1,
				arg2,
				arg3,
				arg4,
				arg5,
				arg6,
				arg7,
				arg8,
				arg9
			).AsEnumerable<TResult>();
		}
		
		/// <summary>
		/// Returns the compiled query's single result as a one-item sequence. The query runs at
		/// this call.
		/// </summary>
		public IEnumerable<TResult> QueryAutoCompiled9<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResult>> expression)
			where TEntity : class
		{
			// The one-item array lets the single-result overload be used where a sequence is
			// expected; QueryWithCaching9 unwraps it again with Single.
			return new[] { QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, expression) };
		}
		
		/// <summary>
		/// Gets the underlying code construct for an implicit compiled query with 9 parameters and cache result key.
		/// </summary>
		public TResult QueryWithCaching<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResult>> expression)
			where TEntity : class
		{
			// Example: name "X" with arguments 1 to 9 gives ("X", 1, 2, 3, 4, 5, 6, (7, 8, 9));
			// changing only arg9 to 10 gives an unequal key, a miss and a fresh run of the query.
			var _Key = new Tuple<string, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, Tuple<TArg7, TArg8, TArg9>>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, new Tuple<TArg7, TArg8, TArg9>(arg7, arg8, arg9));
            object _compiled;
			if(!PocoContainer.TryGetValue(_Key, out _compiled))
			{
                // On a miss the result comes straight from QueryAutoCompiled, which compiles the
                // expression if the name is new to QueryCache and then runs it once.
                _compiled = QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, expression);
                PocoContainer[_Key] = _compiled;
			}
            return (TResult)_compiled;
        }
        /// <summary>
		/// Gets the underlying code construct for an implicit compiled query with 9 parameters and cache result key.
		/// </summary>
		public TResult QueryWithCaching9<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResult>> expression)
			where TEntity : class
		{
			var _Key = new Tuple<string, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, Tuple<TArg7, TArg8, TArg9>>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, new Tuple<TArg7, TArg8, TArg9>(arg7, arg8, arg9));
            object _compiled;
			if(!PocoContainer.TryGetValue(_Key, out _compiled))
			{
                // The value stored here is the single item of the sequence form, the same plain
                // result QueryWithCaching with nine arguments stores under an equal key.
                _compiled = QueryAutoCompiled9<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, expression).Single();
                PocoContainer[_Key] = _compiled;
			}
            // Because Single already unwrapped the array, the entry holds the result itself, never
            // the one-item array, and casts back to TResult.
            return (TResult)_compiled;
        }		
		/// <summary>
		/// Gets the underlying code construct for an implicit compiled query with 10 parameters.
		/// </summary>
		public TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResult>> expression)
			where TEntity : class
		{
			// Ten-argument form of the compile-once step: the factory runs only when queryName is
			// absent from QueryCache, and its lambda parameter, the name, goes unused because the
			// expression is captured from this call.
			return ((Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResult>)QueryCache.GetOrAdd(queryName,
				(_) => { var compiledExpression = expression.Compile(); return new Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResult>((context, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10) => compiledExpression(context.CreateObjectSet<TEntity>(), a1, a2, a3, a4, a5, a6, a7, a8, a9, a10)); }
			))(
				this,
				arg1,
				arg2,
				arg3,
				arg4,
				arg5,
				arg6,
				arg7,
				arg8,
				arg9,
				arg10
			);
		}
				
		/// <summary>
		/// Gets the underlying code construct for an implicit compiled query with 10 parameters.
		/// </summary>
		public IEnumerable<TResult> QueryAutoCompiledL10<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, Expression<Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, IQueryable<TResult>>> expression)
			where TEntity : class
		{
			// The returned sequence is deferred: the object set is created when the delegate runs,
			// but rows are read only when the caller enumerates, so the context must not be
			// disposed before then.
			return ((Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, IQueryable<TResult>>)QueryCache.GetOrAdd(queryName,
				(_) => { var compiledExpression = expression.Compile(); return new Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, IQueryable<TResult>>((context, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10) => compiledExpression(context.CreateObjectSet<TEntity>(), a1, a2, a3, a4, a5, a6, a7, a8, a9, a10)); }
			))(
				this,
				arg1,
				arg2,
				arg3,
				arg4,
				arg5,
				arg6,
				arg7,
				arg8,
				arg9,
				arg10
			).AsEnumerable<TResult>();
		}
		
		/// <summary>
		/// Runs the ten-argument QueryAutoCompiled at once and returns its result as the only
		/// element of a new array; a null result still gives a one-item array holding null.
		/// </summary>
		public IEnumerable<TResult> QueryAutoCompiled10<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResult>> expression)
			where TEntity : class
		{
			return new[] { QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, expression) };
		}
		
		/// <summary>
		/// Gets the underlying code construct for an implicit compiled query with 10 parameters and cache result key.
		/// </summary>
		public TResult QueryWithCaching<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResult>> expression)
			where TEntity : class
		{
			// Example: ten arguments become ("X", a1, a2, a3, a4, a5, a6, (a7, a8, a9, a10)), with
			// the inner tuple holding four items.
			var _Key = new Tuple<string, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, Tuple<TArg7, TArg8, TArg9, TArg10>>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, new Tuple<TArg7, TArg8, TArg9, TArg10>(arg7, arg8, arg9, arg10));
            object _compiled;
			if(!PocoContainer.TryGetValue(_Key, out _compiled))
			{
                // Stores the plain result; QueryWithCaching10 builds a key of the same type and
                // stores the same kind of value, so the two methods share entries.
                _compiled = QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, expression);
                PocoContainer[_Key] = _compiled;
			}
            return (TResult)_compiled;
        }
        /// <summary>
		/// Gets the underlying code construct for an implicit compiled query with 10 parameters and cache result key.
		/// </summary>
		public TResult QueryWithCaching10<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResult>> expression)
			where TEntity : class
		{
			var _Key = new Tuple<string, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, Tuple<TArg7, TArg8, TArg9, TArg10>>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, new Tuple<TArg7, TArg8, TArg9, TArg10>(arg7, arg8, arg9, arg10));
            object _compiled;
			if(!PocoContainer.TryGetValue(_Key, out _compiled))
			{
                // Single always finds exactly one item here, because QueryAutoCompiled10 builds a
                // one-item array; any exception comes from running the query itself, and then
                // nothing is stored.
                _compiled = QueryAutoCompiled10<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, expression).Single();
                PocoContainer[_Key] = _compiled;
			}
            return (TResult)_compiled;
        }		
		/// <summary>
		/// Gets the underlying code construct for an implicit compiled query with 11 parameters.
		/// </summary>
		public TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResult>> expression)
			where TEntity : class
		{
			// The wrapper passes a new CreateObjectSet result on every call, so the expression
			// always starts from the full entity set of the calling context rather than from a
			// query built on an earlier call.
			return ((Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResult>)QueryCache.GetOrAdd(queryName,
				(_) => { var compiledExpression = expression.Compile(); return new Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResult>((context, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11) => compiledExpression(context.CreateObjectSet<TEntity>(), a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11)); }
			))(
				this,
				arg1,
				arg2,
				arg3,
				arg4,
				arg5,
				arg6,
				arg7,
				arg8,
				arg9,
				arg10,
				arg11
			);
		}
				
		/// <summary>
		/// Gets the underlying code construct for an implicit compiled query with 11 parameters.
		/// </summary>
		public IEnumerable<TResult> QueryAutoCompiledL11<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, Expression<Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, IQueryable<TResult>>> expression)
			where TEntity : class
		{
			// Eleven-argument deferred form; its cache entry is keyed by name only, so the same
			// name cannot also serve QueryAutoCompiledL9 or QueryAutoCompiledL10, whose delegates
			// take fewer arguments.
			return ((Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, IQueryable<TResult>>)QueryCache.GetOrAdd(queryName,
				(_) => { var compiledExpression = expression.Compile(); return new Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, IQueryable<TResult>>((context, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11) => compiledExpression(context.CreateObjectSet<TEntity>(), a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11)); }
			))(
				this,
				arg1,
				arg2,
				arg3,
				arg4,
				arg5,
				arg6,
				arg7,
				arg8,
				arg9,
				arg10,
				arg11
			).AsEnumerable<TResult>();
		}
		
		/// <summary>
		/// Eager one-item wrapper over the eleven-argument QueryAutoCompiled, used by
		/// QueryWithCaching11; the query has run by the time the array is returned.
		/// </summary>
		public IEnumerable<TResult> QueryAutoCompiled11<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResult>> expression)
			where TEntity : class
		{
			return new[] { QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, expression) };
		}
		
		/// <summary>
		/// Gets the underlying code construct for an implicit compiled query with 11 parameters and cache result key.
		/// </summary>
		public TResult QueryWithCaching<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResult>> expression)
			where TEntity : class
		{
			// Eleven arguments leave five for the inner tuple: ("X", a1, a2, a3, a4, a5, a6, (a7,
			// a8, a9, a10, a11)). Because the key includes every argument, each distinct
			// combination keeps its own entry, so many combinations mean many stored results.
			var _Key = new Tuple<string, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, Tuple<TArg7, TArg8, TArg9, TArg10, TArg11>>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, new Tuple<TArg7, TArg8, TArg9, TArg10, TArg11>(arg7, arg8, arg9, arg10, arg11));
            object _compiled;
			if(!PocoContainer.TryGetValue(_Key, out _compiled))
			{
                _compiled = QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, expression);
                PocoContainer[_Key] = _compiled;
			}
            return (TResult)_compiled;
        }
        /// <summary>
		/// Gets the underlying code construct for an implicit compiled query with 11 parameters and cache result key.
		/// </summary>
		public TResult QueryWithCaching11<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResult>> expression)
			where TEntity : class
		{
			// Same key type as QueryWithCaching with eleven arguments, so a result cached by
			// either method is returned by the other.
			var _Key = new Tuple<string, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, Tuple<TArg7, TArg8, TArg9, TArg10, TArg11>>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, new Tuple<TArg7, TArg8, TArg9, TArg10, TArg11>(arg7, arg8, arg9, arg10, arg11));
            object _compiled;
			if(!PocoContainer.TryGetValue(_Key, out _compiled))
			{
                // Takes the sole item of the one-item array from QueryAutoCompiled11, so the
                // stored value is the query result itself.
                _compiled = QueryAutoCompiled11<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TEntity, TResult>(queryName, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11, expression).Single();
                PocoContainer[_Key] = _compiled;
			}
            return (TResult)_compiled;
        }		
		/// <summary>
		/// Gets the underlying code construct for an implicit compiled query with 12 parameters.
		/// </summary>
		public TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResult>> expression)
			where TEntity : class
		{
			// Twelve arguments are the most any overload here accepts; the delegate receives this
			// context followed by all twelve values in their declared order.
			return ((Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResult>)QueryCache.GetOrAdd(queryName,
				(_) => { var compiledExpression = expression.Compile(); return new Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResult>((context, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, a12) => compiledExpression(context.CreateObjectSet<TEntity>(), a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, a12)); }
			))(
				this,
				arg1,
				arg2,
				arg3,
				arg4,
				arg5,
				arg6,
				arg7,
				arg8,
				arg9,
				arg10,
				arg11,
				arg12
			);
		}
	}
}
