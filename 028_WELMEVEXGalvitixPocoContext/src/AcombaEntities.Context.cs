/*
 * Builds compiled Entity Framework queries for GalvitixEntities from lambda expressions. In each
 * expression, the first parameter stands for an entity query and the remaining parameters are
 * query arguments. Each method returns a function that creates an object set on this context, puts
 * it into the query body as a constant, and hands CompiledQuery.Compile a new lambda whose first
 * parameter is the context type, followed by the original argument parameters. The overloads
 * differ in argument count, in whether the source is typed as ObjectQuery or IQueryable, and in
 * whether the result is a sequence or a single value. Compilation is deferred until the returned
 * function runs, and every call of it compiles again.
 */
namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;

    using WELMEVEX.Core.Poco;

    public partial class GalvitixEntities : ObjectContext, IObjectContext, IQueryCache
    {
        /// <summary>
        /// Nine-argument form for a sequence result. The query has ten parameters: index 0 is the
        /// ObjectQuery source and 1 to 9 are the arguments. The rebuilt lambda also has ten, a
        /// fresh GalvitixEntities parameter in slot 0 followed by parameters 1 to 9 reused as they
        /// are.
        /// </summary>
        private Func<string, object> CreateQueryCompiler<T1, T2, T3, T4, T5, T6, T7, T8, T9, TEntity, TResult>(
            Expression<Func<ObjectQuery<TEntity>, T1, T2, T3, T4, T5, T6, T7, T8, T9, TResult>> query)
            where TEntity : class
        {
            // CreateObjectSet runs inside the returned function rather than here, so the object
            // set is taken from this context each time the function is called. The constant is
            // typed as ObjectSet<TEntity> rather than object so that it can stand where the body
            // expects the source parameter. ParameterReplacer is given that constant and parameter
            // 0, and its output becomes the new body. The original parameter objects are reused
            // for slots 1 onward so that references to them inside the body stay bound to the new
            // lambda's inputs; fresh parameters would leave the body pointing at variables the
            // lambda does not define.
            return key => CompiledQuery.Compile<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, IQueryable<TResult>>(
                System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, IQueryable<TResult>>>(
                    new ParameterReplacer(System.Linq.Expressions.Expression.Constant((object)CreateObjectSet<TEntity>(), typeof(ObjectSet<TEntity>)), query.Parameters[0]).Replace(query.Body),
                    new[]
                    {
                        System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), query.Parameters[1], query.Parameters[2], query.Parameters[3],
                        query.Parameters[4], query.Parameters[5], query.Parameters[6], query.Parameters[7], query.Parameters[8],
                        query.Parameters[9]
                    }));
        }

        /// <summary>
        /// Scalar form with ten arguments. The expression's result is TResult itself rather than a
        /// sequence, and that type passes straight through to Compile, so the compiled delegate
        /// returns one value.
        /// </summary>
        private Func<string, object> CreateScalarQueryCompiler<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, TEntity, TResult>(
            Expression<Func<ObjectQuery<TEntity>, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, TResult>> query)
            where TEntity : class
        {
            // Parameters 1 to 10 follow the context parameter, giving eleven lambda inputs in
            // total, one more than the ten type arguments T1 to T10.
            return key => CompiledQuery.Compile<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, TResult>(
                System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, TResult>>(
                    new ParameterReplacer(System.Linq.Expressions.Expression.Constant((object)CreateObjectSet<TEntity>(), typeof(ObjectSet<TEntity>)), query.Parameters[0]).Replace(query.Body),
                    new[]
                    {
                        System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), query.Parameters[1], query.Parameters[2], query.Parameters[3],
                        query.Parameters[4], query.Parameters[5], query.Parameters[6], query.Parameters[7], query.Parameters[8],
                        query.Parameters[9], query.Parameters[10]
                    }));
        }

        /// <summary>
        /// Same ten-argument sequence compilation, but the source parameter is typed
        /// IQueryable&lt;TEntity&gt;. The ObjectSet&lt;TEntity&gt; constant still fits in its place
        /// because an object set implements that interface.
        /// </summary>
        private Func<string, object> CreateQueryCompiler<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, TEntity, TResult>(
            Expression<Func<IQueryable<TEntity>, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, IQueryable<TResult>>> query)
            where TEntity : class
        {
            // The context parameter is created here and does not appear in the rewritten body,
            // which reads from the embedded object set instead.
            return key => CompiledQuery.Compile<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, IQueryable<TResult>>(
                System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, IQueryable<TResult>>>(
                    new ParameterReplacer(System.Linq.Expressions.Expression.Constant((object)CreateObjectSet<TEntity>(), typeof(ObjectSet<TEntity>)), query.Parameters[0]).Replace(query.Body),
                    new[]
                    {
                        System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), query.Parameters[1], query.Parameters[2], query.Parameters[3],
                        query.Parameters[4], query.Parameters[5], query.Parameters[6], query.Parameters[7], query.Parameters[8],
                        query.Parameters[9], query.Parameters[10]
                    }));
        }

        private Func<string, object> CreateQueryCompiler<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, TEntity, TResult>(
            Expression<Func<ObjectQuery<TEntity>, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, TResult>> query)
            where TEntity : class
        {
            return key => CompiledQuery.Compile<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, IQueryable<TResult>>(
                System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, IQueryable<TResult>>>(
                    new ParameterReplacer(System.Linq.Expressions.Expression.Constant((object)CreateObjectSet<TEntity>(), typeof(ObjectSet<TEntity>)), query.Parameters[0]).Replace(query.Body),
                    new[]
                    {
                        System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), query.Parameters[1], query.Parameters[2], query.Parameters[3],
                        query.Parameters[4], query.Parameters[5], query.Parameters[6], query.Parameters[7], query.Parameters[8],
                        query.Parameters[9], query.Parameters[10]
                    }));
        }

        /// <summary>
        /// Eleven-argument scalar form. Query parameters run from index 0 to 11, and all but index
        /// 0 are carried over after the context parameter.
        /// </summary>
        private Func<string, object> CreateScalarQueryCompiler<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, TEntity, TResult>(
            Expression<Func<ObjectQuery<TEntity>, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, TResult>> query)
            where TEntity : class
        {
            return key => CompiledQuery.Compile<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, TResult>(
                System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, TResult>>(
                    new ParameterReplacer(System.Linq.Expressions.Expression.Constant((object)CreateObjectSet<TEntity>(), typeof(ObjectSet<TEntity>)), query.Parameters[0]).Replace(query.Body),
                    new[]
                    {
                        System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), query.Parameters[1], query.Parameters[2], query.Parameters[3],
                        query.Parameters[4], query.Parameters[5], query.Parameters[6], query.Parameters[7], query.Parameters[8],
                        query.Parameters[9], query.Parameters[10], query.Parameters[11]
                    }));
        }

        /// <summary>
        /// Eleven-argument sequence form over an IQueryable&lt;TEntity&gt; source. It rebuilds the
        /// lambda the same way as the ten-argument IQueryable overload, with parameter 11 appended.
        /// </summary>
        private Func<string, object> CreateQueryCompiler<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, TEntity, TResult>(
            Expression<Func<IQueryable<TEntity>, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, IQueryable<TResult>>> query)
            where TEntity : class
        {
            // The rebuilt lambda has twelve inputs, the context parameter plus query parameters 1
            // to 11, matching the twelve input type arguments given to Compile.
            return key => CompiledQuery.Compile<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, IQueryable<TResult>>(
                System.Linq.Expressions.Expression.Lambda<Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, IQueryable<TResult>>>(
                    new ParameterReplacer(System.Linq.Expressions.Expression.Constant((object)CreateObjectSet<TEntity>(), typeof(ObjectSet<TEntity>)), query.Parameters[0]).Replace(query.Body),
                    new[]
                    {
                        System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), query.Parameters[1], query.Parameters[2], query.Parameters[3],
                        query.Parameters[4], query.Parameters[5], query.Parameters[6], query.Parameters[7], query.Parameters[8],
                        query.Parameters[9], query.Parameters[10], query.Parameters[11]
                    }));
        }
    }
}
