/*
 * Turns LINQ expression trees written against an entity set into Entity Framework compiled-query
 * delegates whose first argument is a GalvitixEntities context, for queries that take seven, eight
 * or nine further arguments. Every method follows the same path. It creates an ObjectSet<TEntity>
 * from this context and wraps it in a typed constant. It hands that constant, the query body and
 * the query's first parameter to ParameterReplacer. It then builds a new lambda that leads with a
 * fresh context parameter followed by the query's remaining parameters, and passes it to
 * CompiledQuery.Compile. The methods share no fields.
 */
namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Data.Objects;
    using WELMEVEX.Core.Poco;
    using System.Linq;
    using System.Linq.Expressions;
    using WELMEVEX.Core.Validation;
    using System.Data.Services.Client;
    using WELMEVEX.Core.Common;    
    
    
    public partial class GalvitixEntities : System.Data.Objects.ObjectContext, IObjectContext, IQueryCache, IDisposable
    {   
        /// <summary>
        /// The Func type arguments must line up with the parameter array below. For T1 to T7 the
        /// query lambda has eight parameters (index 0 the set, 1 to 7 the arguments), and the new
        /// lambda also has eight (the context, then indexes 1 to 7). A wrong count or type order
        /// makes Expression.Lambda throw ArgumentException.
        /// </summary>
        private Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, IQueryable<TResult>>
            CompileQuery<T1, T2, T3, T4, T5, T6, T7, TEntity, TResult>(
                Expression<Func<IQueryable<TEntity>, T1, T2, T3, T4, T5, T6, T7, IQueryable<TResult>>> query,
                string key)
            where TEntity : class
        {
            // The body is passed to ParameterReplacer with query.Parameters[0] and a constant
            // holding an ObjectSet<TEntity> created by this context. The new lambda's first
            // parameter is a fresh GalvitixEntities parameter that the body never references. So the
            // compiled delegate reads from the set captured here, whichever context is passed in
            // when it is invoked.
            return System.Data.Objects.CompiledQuery
                .Compile<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7,
                    IQueryable<TResult>
                >(System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7,
                    IQueryable<TResult>>>(new
                        ParameterReplacer(System.Linq.Expressions.Expression.Constant(
                            (object)this.CreateObjectSet<TEntity>(),
                            typeof(ObjectSet<TEntity>)), query.Parameters[0])
                            .Replace(query.Body),
                    new ParameterExpression[]
                    {
                        System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), query.Parameters[1], query.Parameters[2],
                        query.Parameters[3], query.Parameters[4], query.Parameters[5], query.Parameters[6], query.Parameters[7]
                    }));
        }

        /// <summary>
        /// Same construction as the IQueryable form, except that the caller's lambda receives
        /// ObjectQuery&lt;TEntity&gt;. The ObjectSet&lt;TEntity&gt; constant can take that
        /// parameter's place because ObjectSet&lt;TEntity&gt; derives from
        /// ObjectQuery&lt;TEntity&gt;.
        /// </summary>
        private Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, IQueryable<TResult>>
            CompileObjectQuery<T1, T2, T3, T4, T5, T6, T7, TEntity, TResult>(
                Expression<Func<ObjectQuery<TEntity>, T1, T2, T3, T4, T5, T6, T7, TResult>> query,
                string key)
            where TEntity : class
        {
            // The (object) cast only selects the Expression.Constant overload. The explicit
            // typeof(ObjectSet<TEntity>) gives the node its static type, so member calls that the
            // rewritten body makes on the replaced parameter still type-check.
            return System.Data.Objects.CompiledQuery
                .Compile<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7,
                    IQueryable<TResult>
                >(System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7,
                    IQueryable<TResult>>>(
                    new ParameterReplacer(System.Linq.Expressions.Expression.Constant(
                        (object)this
                            .CreateObjectSet<TEntity>(),
                        typeof(ObjectSet<TEntity>)), query.Parameters[0])
                        .Replace(query.Body),
                    new ParameterExpression[]
                    {
                        System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), query.Parameters[1], query.Parameters[2],
                        query.Parameters[3], query.Parameters[4], query.Parameters[5], query.Parameters[6], query.Parameters[7]
                    }));
        }

        /// <summary>
        /// Result form: the caller's lambda and the delegate both return TResult directly, so the
        /// body need not end in an IQueryable. Its eight arguments give query parameters 0 to 8 and
        /// delegate parameters context plus T1 to T8.
        /// </summary>
        private Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, TResult>
            CompileObjectQueryResult<T1, T2, T3, T4, T5, T6, T7, T8, TEntity, TResult>(
                Expression<Func<ObjectQuery<TEntity>, T1, T2, T3, T4, T5, T6, T7, T8, TResult>> query,
                string key)
            where TEntity : class
        {
            // Parameters 1 to 8 are reused as the same ParameterExpression objects rather than
            // recreated. Expression parameters are matched by reference, so new parameters with
            // equal names and types would leave the body's references unbound, and compilation
            // would fail.
            return System.Data.Objects.CompiledQuery
                .Compile<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7,
                    T8, TResult>(System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7,
                    T8, TResult>>(
                    new ParameterReplacer(System.Linq.Expressions.Expression.Constant(
                        (object)this
                            .CreateObjectSet<TEntity>(),
                        typeof(ObjectSet<TEntity>)), query.Parameters[0])
                        .Replace(query.Body),
                    new ParameterExpression[]
                    {
                        System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), query.Parameters[1], query.Parameters[2],
                        query.Parameters[3], query.Parameters[4], query.Parameters[5], query.Parameters[6], query.Parameters[7], query.Parameters[8]
                    }));
        }

        /// <summary>
        /// CompiledQuery.Compile requires its first type argument to derive from ObjectContext.
        /// That is why the new lambda leads with a GalvitixEntities parameter even though the
        /// caller's query itself receives a set.
        /// </summary>
        private Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, IQueryable<TResult>>
            CompileQuery<T1, T2, T3, T4, T5, T6, T7, T8, TEntity, TResult>(
                Expression<Func<IQueryable<TEntity>, T1, T2, T3, T4, T5, T6, T7, T8, IQueryable<TResult>>> query,
                string key)
            where TEntity : class
        {
            // CreateObjectSet<TEntity>() runs once per call to this method, while the tree is
            // built, not on each invocation of the returned delegate.
            return System.Data.Objects.CompiledQuery
                .Compile<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7,
                    T8,
                    IQueryable<TResult>
                >(System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7,
                    T8, IQueryable<TResult>>>(
                    new ParameterReplacer(System.Linq.Expressions.Expression.Constant(
                        (object)this
                            .CreateObjectSet<TEntity>(),
                        typeof(ObjectSet<TEntity>)), query.Parameters[0])
                        .Replace(query.Body),
                    new ParameterExpression[]
                    {
                        System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), query.Parameters[1], query.Parameters[2],
                        query.Parameters[3], query.Parameters[4], query.Parameters[5], query.Parameters[6], query.Parameters[7],
                        query.Parameters[8]
                    }));
        }

        /// <summary>
        /// Eight-argument ObjectQuery form. The query lambda has nine parameters: index 0 is the
        /// ObjectQuery&lt;TEntity&gt; that the constant takes the place of, and indexes 1 to 8
        /// become delegate positions 2 to 9 after the context.
        /// </summary>
        private Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, IQueryable<TResult>>
            CompileObjectQuery<T1, T2, T3, T4, T5, T6, T7, T8, TEntity, TResult>(
                Expression<Func<ObjectQuery<TEntity>, T1, T2, T3, T4, T5, T6, T7, T8, TResult>> query,
                string key)
            where TEntity : class
        {
            // Worked example: for a query (q, a, b, c, d, e, f, g, h) => ..., the delegate built
            // here is invoked as compiled(ctx, a, b, c, d, e, f, g, h). Its arguments flow into
            // the same parameter objects the body references, while q's former uses read the
            // captured set.
            return System.Data.Objects.CompiledQuery
                .Compile<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7,
                    T8,
                    IQueryable<TResult>
                >(System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7,
                    T8, IQueryable<TResult>>>(
                    new ParameterReplacer(System.Linq.Expressions.Expression.Constant(
                        (object)this
                            .CreateObjectSet<TEntity>(),
                        typeof(ObjectSet<TEntity>)), query.Parameters[0])
                        .Replace(query.Body),
                    new ParameterExpression[]
                    {
                        System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), query.Parameters[1], query.Parameters[2],
                        query.Parameters[3], query.Parameters[4], query.Parameters[5], query.Parameters[6], query.Parameters[7],
                        query.Parameters[8]
                    }));
        }

        /// <summary>
        /// This widest result form turns ten query parameters into the context plus T1 to T9, so
        /// Func carries eleven type arguments including TResult.
        /// </summary>
        private Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, TResult>
            CompileObjectQueryResult<T1, T2, T3, T4, T5, T6, T7, T8, T9, TEntity, TResult>(
                Expression<Func<ObjectQuery<TEntity>, T1, T2, T3, T4, T5, T6, T7, T8, T9, TResult>> query,
                string key)
            where TEntity : class
        {
            // query.Parameters[9] is the last index read. A lambda with fewer parameters could not
            // convert to this Expression<Func<...>> type, so the indexing cannot go out of range.
            return System.Data.Objects.CompiledQuery
                .Compile<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7,
                    T8, T9,
                    TResult
                >(System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7,
                    T8, T9,
                    TResult>>(
                    new ParameterReplacer(System.Linq.Expressions.Expression.Constant(
                        (object)this
                            .CreateObjectSet<TEntity>(),
                        typeof(ObjectSet<TEntity>)), query.Parameters[0])
                        .Replace(query.Body),
                    new ParameterExpression[]
                    {
                        System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), query.Parameters[1], query.Parameters[2],
                        query.Parameters[3], query.Parameters[4], query.Parameters[5], query.Parameters[6], query.Parameters[7], query.Parameters[8],
                        query.Parameters[9]
                    }));
        }

        /// <summary>
        /// The body's type IQueryable&lt;TResult&gt; matches the declared delegate return type
        /// exactly, so Expression.Lambda accepts it without any conversion node.
        /// </summary>
        private Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, IQueryable<TResult>>
            CompileQuery<T1, T2, T3, T4, T5, T6, T7, T8, T9, TEntity, TResult>(
                Expression<Func<IQueryable<TEntity>, T1, T2, T3, T4, T5, T6, T7, T8, T9, IQueryable<TResult>>> query,
                string key)
            where TEntity : class
        {
            // query.Parameters[0] is left out of the new parameter list because the body passed to
            // Expression.Lambda is the replaced one. Putting the set parameter first would make
            // the delegate's first argument an entity set, which the ObjectContext constraint on
            // Compile's first type argument rejects.
            return System.Data.Objects.CompiledQuery
                .Compile<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7,
                    T8, T9,
                    IQueryable<TResult>
                >(System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7,
                    T8, T9,
                    IQueryable<TResult>>>(
                    new ParameterReplacer(System.Linq.Expressions.Expression.Constant(
                        (object)this
                            .CreateObjectSet<TEntity>(),
                        typeof(ObjectSet<TEntity>)), query.Parameters[0])
                        .Replace(query.Body),
                    new ParameterExpression[]
                    {
                        System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), query.Parameters[1], query.Parameters[2],
                        query.Parameters[3], query.Parameters[4], query.Parameters[5], query.Parameters[6], query.Parameters[7], query.Parameters[8],
                        query.Parameters[9]
                    }));
        }
    }
}
