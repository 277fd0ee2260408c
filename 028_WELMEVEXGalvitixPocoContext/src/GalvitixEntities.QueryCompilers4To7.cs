/*
 * Turns LINQ query expressions written against an entity source plus four to seven arguments into
 * Entity Framework compiled queries whose first argument is a GalvitixEntities context. Most
 * classes pair a Context field with a Query expression field, and both must be set before Compile
 * runs. Compile replaces the query's source parameter with a constant ObjectSet<TEntity> made from
 * Context, puts a new GalvitixEntities parameter in front of the kept argument parameters, and
 * passes the new lambda to CompiledQuery.Compile. The classes differ by argument count, by whether
 * the source is typed ObjectQuery<TEntity> or IQueryable<TEntity>, and by whether the delegate
 * returns TResult or IQueryable<TResult>.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Objects.SqlClient;
using WELMEVEX.Core.Poco;
namespace WELMEVEX.Galvitix.PocoContext
{
    public partial class GalvitixEntities : ObjectContext, IObjectContext, IQueryCache
    {
        private sealed partial class c90b9f18b9b3d74b3a9758b5ece83c8ff<cf122c87f1bea4bf98546f9f1997840f1, c23dda058dc206c6ee475549c535abafd, c1b21901dd2a8d1104adb6db941bf74cb, c4158e2f4b489026047c4def6830fd96c, c73de00552f37a53f2eec204aebfeb69d, cf0b58a2520223cb7be08632e68f34761> where c73de00552f37a53f2eec204aebfeb69d : class
        {
            /// <summary>
            /// Does the same rewrite as ObjectQuerySequenceCompiler4: the lambda in
            /// cb442d8216f0d18715016475c19133e59 loses parameter 0 to a constant
            /// ObjectSet&lt;c73de00552f37a53f2eec204aebfeb69d&gt;, and parameters 1 to 4 follow a
            /// new GalvitixEntities parameter, giving a five-parameter delegate that yields
            /// IQueryable&lt;cf0b58a2520223cb7be08632e68f34761&gt;.
            /// </summary>
            internal object Compile(string key)
            {
                // Both c4886b10ca8fa0e3c9637a011632ab33c and cb442d8216f0d18715016475c19133e59 are
                // dereferenced with no null check, so each must be set before Compile or a
                // NullReferenceException is thrown.
                return CompiledQuery.Compile<GalvitixEntities, cf122c87f1bea4bf98546f9f1997840f1, c23dda058dc206c6ee475549c535abafd, c1b21901dd2a8d1104adb6db941bf74cb, c4158e2f4b489026047c4def6830fd96c, IQueryable<cf0b58a2520223cb7be08632e68f34761>>(System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, cf122c87f1bea4bf98546f9f1997840f1, c23dda058dc206c6ee475549c535abafd, c1b21901dd2a8d1104adb6db941bf74cb, c4158e2f4b489026047c4def6830fd96c, IQueryable<cf0b58a2520223cb7be08632e68f34761>>>(new ParameterReplacer(System.Linq.Expressions.Expression.Constant(c4886b10ca8fa0e3c9637a011632ab33c.CreateObjectSet<c73de00552f37a53f2eec204aebfeb69d>(), typeof(ObjectSet<c73de00552f37a53f2eec204aebfeb69d>)), cb442d8216f0d18715016475c19133e59.Parameters[0]).Replace(cb442d8216f0d18715016475c19133e59.Body), new ParameterExpression[] {
                    System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), cb442d8216f0d18715016475c19133e59.Parameters[1], cb442d8216f0d18715016475c19133e59.Parameters[2], cb442d8216f0d18715016475c19133e59.Parameters[3], cb442d8216f0d18715016475c19133e59.Parameters[4]
                }));
            }
        }
        /// <summary>
        /// Compiles a four-argument query over ObjectQuery&lt;TEntity&gt; into a
        /// Func&lt;GalvitixEntities, TArg1, TArg2, TArg3, TArg4, IQueryable&lt;TResult&gt;&gt;,
        /// handed back as object.
        /// </summary>
        private sealed class ObjectQuerySequenceCompiler4<TArg1, TArg2, TArg3, TArg4, TEntity, TResult> where TEntity : class
        {
            /// <summary>
            /// Supplies the entity set that becomes a constant in the compiled query;
            /// CreateObjectSet is called on it each time Compile runs.
            /// </summary>
            public GalvitixEntities Context;
            /// <summary>
            /// Slot 0 is the source that gets replaced; slots 1 to 4 become slots 1 to 4 of the
            /// compiled delegate, behind the context in slot 0.
            /// </summary>
            public Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TResult>> Query;
            /// <summary>
            /// The result is typed object, so a caller must cast it back to the exact Func type
            /// built below before it can invoke it.
            /// </summary>
            internal object Compile(string key)
            {
                // The body is rewritten so that every use of Query.Parameters[0] becomes a
                // constant ObjectSet<TEntity> from Context. A fresh GalvitixEntities parameter is
                // then put in its place, because CompiledQuery needs the context as its first
                // argument. The argument parameters are reused as they are, not copied, so the
                // rewritten body still refers to them.
                return CompiledQuery.Compile<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, IQueryable<TResult>>(System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, IQueryable<TResult>>>(new ParameterReplacer(System.Linq.Expressions.Expression.Constant(Context.CreateObjectSet<TEntity>(), typeof(ObjectSet<TEntity>)), Query.Parameters[0]).Replace(Query.Body), new ParameterExpression[] {
                    System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), Query.Parameters[1], Query.Parameters[2], Query.Parameters[3], Query.Parameters[4]
                }));
            }
        }
        /// <summary>
        /// Five-argument form whose compiled delegate returns TResult itself, not an IQueryable, so
        /// the query body can end in a single value such as a count or one entity.
        /// </summary>
        private sealed class ObjectQueryResultCompiler5<TArg1, TArg2, TArg3, TArg4, TArg5, TEntity, TResult> where TEntity : class
        {
            /// <summary>
            /// Its CreateObjectSet&lt;TEntity&gt; provides the constant source put into the
            /// compiled body.
            /// </summary>
            public GalvitixEntities Context;
            /// <summary>
            /// Six parameters: the ObjectQuery&lt;TEntity&gt; source in slot 0, then TArg1 to TArg5
            /// in slots 1 to 5.
            /// </summary>
            public Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TResult>> Query;
            internal object Compile(string key)
            {
                // For a Query (q, a, b, c, d, e) => body, this builds (ctx, a, b, c, d, e) => body
                // with q replaced by the ObjectSet constant, and passes seven type arguments to
                // CompiledQuery.Compile: the context, the five argument types and TResult.
                return CompiledQuery.Compile<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TResult>(System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TResult>>(new ParameterReplacer(System.Linq.Expressions.Expression.Constant(Context.CreateObjectSet<TEntity>(), typeof(ObjectSet<TEntity>)), Query.Parameters[0]).Replace(Query.Body), new ParameterExpression[] {
                    System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), Query.Parameters[1], Query.Parameters[2], Query.Parameters[3], Query.Parameters[4], Query.Parameters[5]
                }));
            }
        }
        /// <summary>
        /// Like ObjectQuerySequenceCompiler5, but the source parameter is
        /// IQueryable&lt;TEntity&gt;, so the query can be written with plain Queryable operators;
        /// the ObjectSet&lt;TEntity&gt; constant fits there because ObjectSet&lt;TEntity&gt;
        /// implements IQueryable&lt;TEntity&gt;.
        /// </summary>
        private sealed class QueryableCompiler5<TArg1, TArg2, TArg3, TArg4, TArg5, TEntity, TResult> where TEntity : class
        {
            public GalvitixEntities Context;
            /// <summary>
            /// The body is an IQueryable&lt;TResult&gt;, which matches the result type of the
            /// compiled delegate directly.
            /// </summary>
            public Expression<Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, IQueryable<TResult>>> Query;
            internal object Compile(string key)
            {
                // The constant is still typed ObjectSet<TEntity> rather than IQueryable<TEntity>,
                // so the rewritten body sees the concrete entity set type.
                return CompiledQuery.Compile<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, IQueryable<TResult>>(System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, IQueryable<TResult>>>(new ParameterReplacer(System.Linq.Expressions.Expression.Constant(Context.CreateObjectSet<TEntity>(), typeof(ObjectSet<TEntity>)), Query.Parameters[0]).Replace(Query.Body), new ParameterExpression[] {
                    System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), Query.Parameters[1], Query.Parameters[2], Query.Parameters[3], Query.Parameters[4], Query.Parameters[5]
                }));
            }
        }
        /// <summary>
        /// Five-argument counterpart of ObjectQuerySequenceCompiler4: an ObjectQuery&lt;TEntity&gt;
        /// source, with the compiled delegate's result declared as IQueryable&lt;TResult&gt;.
        /// </summary>
        private sealed class ObjectQuerySequenceCompiler5<TArg1, TArg2, TArg3, TArg4, TArg5, TEntity, TResult> where TEntity : class
        {
            public GalvitixEntities Context;
            /// <summary>
            /// Slot 0 is the ObjectQuery&lt;TEntity&gt; source; slots 1 to 5 carry TArg1 to TArg5.
            /// </summary>
            public Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TResult>> Query;
            internal object Compile(string key)
            {
                // Query.Parameters[1] to [5] are passed on as the same objects, so the compiled
                // delegate has six parameters with the new context first.
                return CompiledQuery.Compile<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, IQueryable<TResult>>(System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, IQueryable<TResult>>>(new ParameterReplacer(System.Linq.Expressions.Expression.Constant(Context.CreateObjectSet<TEntity>(), typeof(ObjectSet<TEntity>)), Query.Parameters[0]).Replace(Query.Body), new ParameterExpression[] {
                    System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), Query.Parameters[1], Query.Parameters[2], Query.Parameters[3], Query.Parameters[4], Query.Parameters[5]
                }));
            }
        }
        /// <summary>
        /// Six-argument form returning TResult directly, for queries that end in a single value.
        /// </summary>
        private sealed class ObjectQueryResultCompiler6<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TEntity, TResult> where TEntity : class
        {
            public GalvitixEntities Context;
            /// <summary>
            /// Seven parameters: the source in slot 0 and TArg1 to TArg6 in slots 1 to 6.
            /// </summary>
            public Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResult>> Query;
            internal object Compile(string key)
            {
                // The array holds seven parameters, the new context then Query.Parameters[1] to
                // [6]; a wrong count or type here makes Expression.Lambda throw, because the list
                // must match Func<GalvitixEntities, TArg1, ..., TArg6, TResult>.
                return CompiledQuery.Compile<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResult>(System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResult>>(new ParameterReplacer(System.Linq.Expressions.Expression.Constant(Context.CreateObjectSet<TEntity>(), typeof(ObjectSet<TEntity>)), Query.Parameters[0]).Replace(Query.Body), new ParameterExpression[] {
                    System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), Query.Parameters[1], Query.Parameters[2], Query.Parameters[3], Query.Parameters[4], Query.Parameters[5], Query.Parameters[6]
                }));
            }
        }
        /// <summary>
        /// Six-argument form of QueryableCompiler5: an IQueryable&lt;TEntity&gt; source and an
        /// IQueryable&lt;TResult&gt; result.
        /// </summary>
        private sealed class QueryableCompiler6<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TEntity, TResult> where TEntity : class
        {
            public GalvitixEntities Context;
            /// <summary>
            /// Slot 0 is the IQueryable&lt;TEntity&gt; source replaced at compile time; slots 1 to
            /// 6 are the arguments.
            /// </summary>
            public Expression<Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, IQueryable<TResult>>> Query;
            internal object Compile(string key)
            {
                // Builds (ctx, a1, ..., a6) => body over the ObjectSet constant, so the compiled
                // delegate has seven parameters.
                return CompiledQuery.Compile<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, IQueryable<TResult>>(System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, IQueryable<TResult>>>(new ParameterReplacer(System.Linq.Expressions.Expression.Constant(Context.CreateObjectSet<TEntity>(), typeof(ObjectSet<TEntity>)), Query.Parameters[0]).Replace(Query.Body), new ParameterExpression[] {
                    System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), Query.Parameters[1], Query.Parameters[2], Query.Parameters[3], Query.Parameters[4], Query.Parameters[5], Query.Parameters[6]
                }));
            }
        }
        /// <summary>
        /// Six-argument form with an ObjectQuery&lt;TEntity&gt; source and a delegate result
        /// declared as IQueryable&lt;TResult&gt;.
        /// </summary>
        private sealed class ObjectQuerySequenceCompiler6<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TEntity, TResult> where TEntity : class
        {
            public GalvitixEntities Context;
            /// <summary>
            /// Slot 0 is the source; slots 1 to 6 carry TArg1 to TArg6.
            /// </summary>
            public Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResult>> Query;
            internal object Compile(string key)
            {
                // Eight type arguments go to CompiledQuery.Compile: the context, six argument
                // types and IQueryable<TResult>.
                return CompiledQuery.Compile<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, IQueryable<TResult>>(System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, IQueryable<TResult>>>(new ParameterReplacer(System.Linq.Expressions.Expression.Constant(Context.CreateObjectSet<TEntity>(), typeof(ObjectSet<TEntity>)), Query.Parameters[0]).Replace(Query.Body), new ParameterExpression[] {
                    System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), Query.Parameters[1], Query.Parameters[2], Query.Parameters[3], Query.Parameters[4], Query.Parameters[5], Query.Parameters[6]
                }));
            }
        }
        /// <summary>
        /// Seven-argument form returning TResult directly, the highest argument count here with a
        /// TResult result.
        /// </summary>
        private sealed class ObjectQueryResultCompiler7<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TEntity, TResult> where TEntity : class
        {
            public GalvitixEntities Context;
            /// <summary>
            /// Eight parameters: the ObjectQuery&lt;TEntity&gt; source in slot 0 and TArg1 to TArg7
            /// in slots 1 to 7.
            /// </summary>
            public Expression<Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResult>> Query;
            internal object Compile(string key)
            {
                // Builds (ctx, a1, ..., a7) => body and passes nine type arguments to
                // CompiledQuery.Compile: the context, seven argument types and TResult.
                return CompiledQuery.Compile<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResult>(System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResult>>(new ParameterReplacer(System.Linq.Expressions.Expression.Constant(Context.CreateObjectSet<TEntity>(), typeof(ObjectSet<TEntity>)), Query.Parameters[0]).Replace(Query.Body), new ParameterExpression[] {
                    System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), Query.Parameters[1], Query.Parameters[2], Query.Parameters[3], Query.Parameters[4], Query.Parameters[5], Query.Parameters[6], Query.Parameters[7]
                }));
            }
        }
        private sealed partial class c1f2533da8b94a5e4422d24b9f264302e<cf122c87f1bea4bf98546f9f1997840f1, c23dda058dc206c6ee475549c535abafd, c1b21901dd2a8d1104adb6db941bf74cb, c4158e2f4b489026047c4def6830fd96c, c9378fd0adcba009c819ab75602fc6a35, c153dd42b389b3ffcf3dcca9a1a03f6c0, cb7d0ca08a078e9f93c3a00747c7671e3, c73de00552f37a53f2eec204aebfeb69d, cf0b58a2520223cb7be08632e68f34761> where c73de00552f37a53f2eec204aebfeb69d : class
        {
            /// <summary>
            /// A public GalvitixEntities field; the Compile method of
            /// c90b9f18b9b3d74b3a9758b5ece83c8ff calls CreateObjectSet on a field of this same
            /// name.
            /// </summary>
            public GalvitixEntities c4886b10ca8fa0e3c9637a011632ab33c;
            /// <summary>
            /// A query over IQueryable&lt;c73de00552f37a53f2eec204aebfeb69d&gt; with seven further
            /// arguments, yielding IQueryable&lt;cf0b58a2520223cb7be08632e68f34761&gt;; it has the
            /// shape QueryableCompiler6 uses, with one argument more.
            /// </summary>
            public Expression<Func<IQueryable<c73de00552f37a53f2eec204aebfeb69d>, cf122c87f1bea4bf98546f9f1997840f1, c23dda058dc206c6ee475549c535abafd, c1b21901dd2a8d1104adb6db941bf74cb, c4158e2f4b489026047c4def6830fd96c, c9378fd0adcba009c819ab75602fc6a35, c153dd42b389b3ffcf3dcca9a1a03f6c0, cb7d0ca08a078e9f93c3a00747c7671e3, IQueryable<cf0b58a2520223cb7be08632e68f34761>>> cb442d8216f0d18715016475c19133e59;
        }
    }
}
