/*
 * Turns LINQ expression trees written against a query-source parameter into compiled Entity
 * Framework queries that take a GalvitixEntities context as their first argument. To use a nested
 * compiler, set Context and QueryExpression, then call Compile. Compile builds a new lambda in
 * three parts: a fresh GalvitixEntities parameter comes first, ParameterReplacer swaps the body's
 * source parameter for a constant ObjectSet created from Context, and the remaining parameters are
 * carried over unchanged. The lambda is passed to CompiledQuery.Compile, and the delegate is
 * returned typed as object. The compilers differ in argument count, in whether the source is an
 * ObjectQuery or an IQueryable, and in whether the delegate returns IQueryable<TResult> or
 * TResult.
 */
namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using System.Web;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.Common;
    using System.Transactions;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Common.Utils;
    
    public partial class GalvitixEntities : ObjectContext, IObjectContext, IQueryCache
    {
        /// <summary>
        /// Turns a thirteen-argument query written against ObjectQuery&lt;TEntity&gt; into a
        /// compiled query whose first argument is an GalvitixEntities. Context and QueryExpression
        /// must both be set before Compile is called.
        /// </summary>
        private sealed class QueryCompiler13<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, TEntity, TResult> where TEntity : class
        {
            /// <summary>
            /// Compile calls CreateObjectSet&lt;TEntity&gt; on this field, so a null value throws
            /// there before anything is compiled.
            /// </summary>
            public GalvitixEntities Context;

            /// <summary>
            /// Parameter 0 is the query source and is replaced in the body; parameters 1 to 13 are
            /// reused as they are, so the expression has fourteen parameters in all.
            /// </summary>
            public Expression<Func<ObjectQuery<TEntity>, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, TResult>> QueryExpression;

            /// <summary>
            /// The original ParameterExpression objects for the arguments are reused rather than
            /// recreated because the body still refers to those exact instances; new ones would
            /// leave those references unbound and compilation would fail.
            /// </summary>
            internal object Compile(string cacheKey)
            {
                // The fresh GalvitixEntities parameter fills the context slot that
                // CompiledQuery.Compile requires as its first argument. The rewritten body never
                // refers to it.
                return CompiledQuery.Compile<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, IQueryable<TResult>>(System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, IQueryable<TResult>>>(new ParameterReplacer(System.Linq.Expressions.Expression.Constant(Context.CreateObjectSet<TEntity>(), typeof(ObjectSet<TEntity>)), QueryExpression.Parameters[0]).Replace(QueryExpression.Body), new ParameterExpression[]
                {
                    System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)),
                    QueryExpression.Parameters[1],
                    QueryExpression.Parameters[2],
                    QueryExpression.Parameters[3],
                    QueryExpression.Parameters[4],
                    QueryExpression.Parameters[5],
                    QueryExpression.Parameters[6],
                    QueryExpression.Parameters[7],
                    QueryExpression.Parameters[8],
                    QueryExpression.Parameters[9],
                    QueryExpression.Parameters[10],
                    QueryExpression.Parameters[11],
                    QueryExpression.Parameters[12],
                    QueryExpression.Parameters[13]
                }));
            }
        }

        /// <summary>
        /// Same rewrite as QueryCompiler13 but with fourteen arguments, and the delegate returns
        /// TResult itself instead of IQueryable&lt;TResult&gt;, so the body may end in a single
        /// value such as Count() or First().
        /// </summary>
        private sealed class ScalarQueryCompiler14<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, TEntity, TResult> where TEntity : class
        {
            /// <summary>
            /// Supplies the ObjectSet constant and must be non-null when Compile runs.
            /// </summary>
            public GalvitixEntities Context;

            /// <summary>
            /// Fifteen parameters: the ObjectQuery&lt;TEntity&gt; source at index 0, followed by
            /// the fourteen arguments.
            /// </summary>
            public Expression<Func<ObjectQuery<TEntity>, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, TResult>> QueryExpression;

            /// <summary>
            /// Worked example: given (q, a, b, …, n) =&gt; q.Count(…), the lambda built here is
            /// (ctx, a, b, …, n) =&gt; set.Count(…), where set is the constant
            /// ObjectSet&lt;TEntity&gt; from Context and ctx appears nowhere in the body.
            /// </summary>
            internal object Compile(string cacheKey)
            {
                // The ObjectSet is created once, when Compile runs, and embedded in the tree as a
                // constant typed ObjectSet<TEntity>.
                return CompiledQuery.Compile<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, TResult>(System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, TResult>>(new ParameterReplacer(System.Linq.Expressions.Expression.Constant(Context.CreateObjectSet<TEntity>(), typeof(ObjectSet<TEntity>)), QueryExpression.Parameters[0]).Replace(QueryExpression.Body), new ParameterExpression[]
                {
                    System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)),
                    QueryExpression.Parameters[1],
                    QueryExpression.Parameters[2],
                    QueryExpression.Parameters[3],
                    QueryExpression.Parameters[4],
                    QueryExpression.Parameters[5],
                    QueryExpression.Parameters[6],
                    QueryExpression.Parameters[7],
                    QueryExpression.Parameters[8],
                    QueryExpression.Parameters[9],
                    QueryExpression.Parameters[10],
                    QueryExpression.Parameters[11],
                    QueryExpression.Parameters[12],
                    QueryExpression.Parameters[13],
                    QueryExpression.Parameters[14]
                }));
            }
        }

        /// <summary>
        /// Variant whose source parameter is IQueryable&lt;TEntity&gt;; the constant is still typed
        /// ObjectSet&lt;TEntity&gt;, which implements IQueryable&lt;TEntity&gt;, so it can stand in
        /// wherever the body uses the source.
        /// </summary>
        private sealed class QueryableQueryCompiler14<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, TEntity, TResult> where TEntity : class
        {
            /// <summary>
            /// Supplies the ObjectSet constant; a null value throws inside Compile.
            /// </summary>
            public GalvitixEntities Context;

            /// <summary>
            /// The body already yields IQueryable&lt;TResult&gt;, which matches the compiled
            /// delegate's return type with no conversion.
            /// </summary>
            public Expression<Func<IQueryable<TEntity>, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, IQueryable<TResult>>> QueryExpression;

            /// <summary>
            /// The fourteen carried-over arguments plus the new context parameter give a
            /// fifteen-parameter lambda built from indices 1 to 14 of QueryExpression.Parameters.
            /// </summary>
            internal object Compile(string cacheKey)
            {
                return CompiledQuery.Compile<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, IQueryable<TResult>>(System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, IQueryable<TResult>>>(new ParameterReplacer(System.Linq.Expressions.Expression.Constant(Context.CreateObjectSet<TEntity>(), typeof(ObjectSet<TEntity>)), QueryExpression.Parameters[0]).Replace(QueryExpression.Body), new ParameterExpression[]
                {
                    System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)),
                    QueryExpression.Parameters[1],
                    QueryExpression.Parameters[2],
                    QueryExpression.Parameters[3],
                    QueryExpression.Parameters[4],
                    QueryExpression.Parameters[5],
                    QueryExpression.Parameters[6],
                    QueryExpression.Parameters[7],
                    QueryExpression.Parameters[8],
                    QueryExpression.Parameters[9],
                    QueryExpression.Parameters[10],
                    QueryExpression.Parameters[11],
                    QueryExpression.Parameters[12],
                    QueryExpression.Parameters[13],
                    QueryExpression.Parameters[14]
                }));
            }
        }

        /// <summary>
        /// Fourteen-argument form of QueryCompiler13: the source is an ObjectQuery&lt;TEntity&gt;,
        /// and the compiled delegate returns IQueryable&lt;TResult&gt;.
        /// </summary>
        private sealed class QueryCompiler14<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, TEntity, TResult> where TEntity : class
        {
            /// <summary>
            /// CreateObjectSet&lt;TEntity&gt; is called on this field during Compile, so it must be
            /// set first.
            /// </summary>
            public GalvitixEntities Context;

            /// <summary>
            /// The declared return type is TResult, but Compile builds a lambda that returns
            /// IQueryable&lt;TResult&gt;; Expression.Lambda accepts the body only when the body's
            /// type is assignable to IQueryable&lt;TResult&gt;, and throws ArgumentException
            /// otherwise.
            /// </summary>
            public Expression<Func<ObjectQuery<TEntity>, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, TResult>> QueryExpression;

            /// <summary>
            /// Expression.Lambda validates types before CompiledQuery.Compile is reached, so a
            /// return-type mismatch surfaces on the Compile call itself.
            /// </summary>
            internal object Compile(string cacheKey)
            {
                // Index 0 is left out of the new parameter list, because its place in the body is
                // taken by the ObjectSet constant handed to ParameterReplacer.
                return CompiledQuery.Compile<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, IQueryable<TResult>>(System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, IQueryable<TResult>>>(new ParameterReplacer(System.Linq.Expressions.Expression.Constant(Context.CreateObjectSet<TEntity>(), typeof(ObjectSet<TEntity>)), QueryExpression.Parameters[0]).Replace(QueryExpression.Body), new ParameterExpression[]
                {
                    System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)),
                    QueryExpression.Parameters[1],
                    QueryExpression.Parameters[2],
                    QueryExpression.Parameters[3],
                    QueryExpression.Parameters[4],
                    QueryExpression.Parameters[5],
                    QueryExpression.Parameters[6],
                    QueryExpression.Parameters[7],
                    QueryExpression.Parameters[8],
                    QueryExpression.Parameters[9],
                    QueryExpression.Parameters[10],
                    QueryExpression.Parameters[11],
                    QueryExpression.Parameters[12],
                    QueryExpression.Parameters[13],
                    QueryExpression.Parameters[14]
                }));
            }
        }
    }
}
