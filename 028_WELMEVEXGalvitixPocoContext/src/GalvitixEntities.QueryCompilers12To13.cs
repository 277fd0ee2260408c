/*
 * Turns stored LINQ expressions whose first parameter is a query over one entity type into
 * compiled Entity Framework queries that take the context as their first argument. Each nested
 * helper holds a context and an expression with 11, 12 or 13 further parameters. Its compile
 * method asks the context for an ObjectSet of the entity type and wraps it as a constant typed
 * ObjectSet. It hands that constant and the expression's first parameter to ParameterReplacer,
 * whose Replace is applied to the body. A new lambda is then built with a fresh GalvitixEntities
 * parameter in front of the expression's remaining parameters and passed to CompiledQuery.Compile.
 * The delegate comes back as object, so the caller must cast it to the matching Func.
 */
using System.Data.Objects;

namespace WELMEVEX.Galvitix.PocoContext
{
    public partial class GalvitixEntities : ObjectContext, WELMEVEX.Core.Poco.IObjectContext, IQueryCache
    {
        private sealed partial class cf00b1c188b1c2cf335ac9780afeb75da<cf122c87f1bea4bf98546f9f1997840f1, c23dda058dc206c6ee475549c535abafd, c1b21901dd2a8d1104adb6db941bf74cb, c4158e2f4b489026047c4def6830fd96c, c9378fd0adcba009c819ab75602fc6a35, c153dd42b389b3ffcf3dcca9a1a03f6c0, cb7d0ca08a078e9f93c3a00747c7671e3, c61527b24503c93b755527fe7dc98ff10, c6da02f4818c382a79426c00fec9461a4, c5a04e0f517f5d3bf1c97c77f04aeb9d7, c6ee97b24a2e98fec6739e813c3470147, c73de00552f37a53f2eec204aebfeb69d, cf0b58a2520223cb7be08632e68f34761> where c73de00552f37a53f2eec204aebfeb69d : class
        {
            /// <summary>
            /// The context field and the stored expression are both read here, so both must be set
            /// first. The set comes from CreateObjectSet on the context held by this instance,
            /// which ties the compiled query to that context's set whatever context is passed in
            /// later. The Func has twelve inputs: the context, then the eleven value types in
            /// order, with cf0b58a2520223cb7be08632e68f34761 as the result.
            /// </summary>
            internal object caf7cf5a6e0e68816512165d63f9b2f13(string queryKey)
            {
                // The new leading parameter is typed GalvitixEntities, but the rewritten body never
                // refers to it, because the set was fixed as a constant when the query was
                // compiled. Parameters 1 to 11 must be the same ParameterExpression instances as
                // in the stored body; new ones with equal names would leave the body's references
                // unbound.
                return System.Data.Objects.CompiledQuery.Compile<GalvitixEntities, cf122c87f1bea4bf98546f9f1997840f1, c23dda058dc206c6ee475549c535abafd, c1b21901dd2a8d1104adb6db941bf74cb, c4158e2f4b489026047c4def6830fd96c, c9378fd0adcba009c819ab75602fc6a35, c153dd42b389b3ffcf3dcca9a1a03f6c0, cb7d0ca08a078e9f93c3a00747c7671e3, c61527b24503c93b755527fe7dc98ff10, c6da02f4818c382a79426c00fec9461a4, c5a04e0f517f5d3bf1c97c77f04aeb9d7, c6ee97b24a2e98fec6739e813c3470147, cf0b58a2520223cb7be08632e68f34761>(System.Linq.Expressions.Expression.Lambda<System.Func<GalvitixEntities, cf122c87f1bea4bf98546f9f1997840f1, c23dda058dc206c6ee475549c535abafd, c1b21901dd2a8d1104adb6db941bf74cb, c4158e2f4b489026047c4def6830fd96c, c9378fd0adcba009c819ab75602fc6a35, c153dd42b389b3ffcf3dcca9a1a03f6c0, cb7d0ca08a078e9f93c3a00747c7671e3, c61527b24503c93b755527fe7dc98ff10, c6da02f4818c382a79426c00fec9461a4, c5a04e0f517f5d3bf1c97c77f04aeb9d7, c6ee97b24a2e98fec6739e813c3470147, cf0b58a2520223cb7be08632e68f34761>>(new ParameterReplacer(System.Linq.Expressions.Expression.Constant((object)c4886b10ca8fa0e3c9637a011632ab33c.CreateObjectSet<c73de00552f37a53f2eec204aebfeb69d>(), typeof(System.Data.Objects.ObjectSet<c73de00552f37a53f2eec204aebfeb69d>)), cb442d8216f0d18715016475c19133e59.Parameters[0]).Replace(cb442d8216f0d18715016475c19133e59.Body), new System.Linq.Expressions.ParameterExpression[]{System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), cb442d8216f0d18715016475c19133e59.Parameters[1], cb442d8216f0d18715016475c19133e59.Parameters[2], cb442d8216f0d18715016475c19133e59.Parameters[3], cb442d8216f0d18715016475c19133e59.Parameters[4], cb442d8216f0d18715016475c19133e59.Parameters[5], cb442d8216f0d18715016475c19133e59.Parameters[6], cb442d8216f0d18715016475c19133e59.Parameters[7], cb442d8216f0d18715016475c19133e59.Parameters[8], cb442d8216f0d18715016475c19133e59.Parameters[9], cb442d8216f0d18715016475c19133e59.Parameters[10], cb442d8216f0d18715016475c19133e59.Parameters[11]}));
            }
        }
        /// <summary>
        /// Holds one stored query with twelve value parameters over an ObjectQuery source and
        /// compiles it against the entity set of the held context.
        /// </summary>
        private sealed class c30cce50a9cf893b92635c5c01979fe41<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, TEntity, TResult> where TEntity : class
        {
            /// <summary>
            /// Context whose CreateObjectSet supplies the entity set placed into the compiled
            /// query. It is dereferenced inside the compile method, so leaving it null makes that
            /// call throw NullReferenceException.
            /// </summary>
            public GalvitixEntities c4886b10ca8fa0e3c9637a011632ab33c;
            /// <summary>
            /// Stored query where parameter 0 is the ObjectQuery source that gets swapped out and
            /// parameters 1 to 12 are the values the compiled delegate will take. TResult passes
            /// through unchanged as the delegate's result type. The compile method reads
            /// Parameters[0] through Parameters[12], and the lambda's type guarantees exactly these
            /// thirteen.
            /// </summary>
            public System.Linq.Expressions.Expression<System.Func<ObjectQuery<TEntity>, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, TResult>> cb442d8216f0d18715016475c19133e59;
            /// <summary>
            /// Does nothing, so both fields stay null until the creator assigns them; the compile
            /// method must not run before that.
            /// </summary>
            public c30cce50a9cf893b92635c5c01979fe41()
            {
            }
            /// <summary>
            /// Builds a compiled query whose delegate is (GalvitixEntities, T1..T12) -&gt; TResult.
            /// For example, with an expression (q, a, b, ..., l) =&gt; q.Where(...).Count(), the
            /// result is a Func that takes the context and a to l, and returns the count.
            /// </summary>
            internal object c73a511d791f84b1136be4463a50da883(string queryKey)
            {
                // For twelve values, the stored lambda has 13 parameters and index 0 is replaced
                // in the body by the ObjectSet constant. The new array holds a fresh unnamed
                // GalvitixEntities parameter followed by stored entries 1 to 12. That gives 13
                // parameters, matching the 13 inputs of the Func type; a count mismatch would make
                // Expression.Lambda throw.
                return System.Data.Objects.CompiledQuery.Compile<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, TResult>(System.Linq.Expressions.Expression.Lambda<System.Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, TResult>>(new ParameterReplacer(System.Linq.Expressions.Expression.Constant((object)c4886b10ca8fa0e3c9637a011632ab33c.CreateObjectSet<TEntity>(), typeof(System.Data.Objects.ObjectSet<TEntity>)), cb442d8216f0d18715016475c19133e59.Parameters[0]).Replace(cb442d8216f0d18715016475c19133e59.Body), new System.Linq.Expressions.ParameterExpression[]{System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), cb442d8216f0d18715016475c19133e59.Parameters[1], cb442d8216f0d18715016475c19133e59.Parameters[2], cb442d8216f0d18715016475c19133e59.Parameters[3], cb442d8216f0d18715016475c19133e59.Parameters[4], cb442d8216f0d18715016475c19133e59.Parameters[5], cb442d8216f0d18715016475c19133e59.Parameters[6], cb442d8216f0d18715016475c19133e59.Parameters[7], cb442d8216f0d18715016475c19133e59.Parameters[8], cb442d8216f0d18715016475c19133e59.Parameters[9], cb442d8216f0d18715016475c19133e59.Parameters[10], cb442d8216f0d18715016475c19133e59.Parameters[11], cb442d8216f0d18715016475c19133e59.Parameters[12]}));
            }
        }
        /// <summary>
        /// Same pipeline as the helper above, but the stored expression takes an IQueryable of
        /// TEntity as its source and returns an IQueryable of TResult.
        /// </summary>
        private sealed class c110c74cb6e7d79ec13c429c3ade5220c<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, TEntity, TResult> where TEntity : class
        {
            /// <summary>
            /// Context that supplies the ObjectSet for TEntity at compile time; it must be non-null
            /// before the compile method runs.
            /// </summary>
            public GalvitixEntities c4886b10ca8fa0e3c9637a011632ab33c;
            /// <summary>
            /// Stored query over an IQueryable of TEntity with twelve value parameters. The
            /// compiled delegate keeps the IQueryable of TResult return type, so callers get a
            /// query back rather than a single value.
            /// </summary>
            public System.Linq.Expressions.Expression<System.Func<System.Linq.IQueryable<TEntity>, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, System.Linq.IQueryable<TResult>>> cb442d8216f0d18715016475c19133e59;
            public c110c74cb6e7d79ec13c429c3ade5220c()
            {
            }
            /// <summary>
            /// The returned object is a Func over GalvitixEntities and T1..T12 that yields an
            /// IQueryable of TResult. Callers must cast it back to exactly these type arguments to
            /// invoke it.
            /// </summary>
            internal object cfd8c61108565f0743997f3f9c9c2abc4(string queryKey)
            {
                // The constant is typed ObjectSet of TEntity, while the parameter it replaces is
                // typed IQueryable of TEntity. ObjectSet implements IQueryable, so query operators
                // in the body that expect an IQueryable still accept it.
                return System.Data.Objects.CompiledQuery.Compile<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, System.Linq.IQueryable<TResult>>(System.Linq.Expressions.Expression.Lambda<System.Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, System.Linq.IQueryable<TResult>>>(new ParameterReplacer(System.Linq.Expressions.Expression.Constant((object)c4886b10ca8fa0e3c9637a011632ab33c.CreateObjectSet<TEntity>(), typeof(System.Data.Objects.ObjectSet<TEntity>)), cb442d8216f0d18715016475c19133e59.Parameters[0]).Replace(cb442d8216f0d18715016475c19133e59.Body), new System.Linq.Expressions.ParameterExpression[]{System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), cb442d8216f0d18715016475c19133e59.Parameters[1], cb442d8216f0d18715016475c19133e59.Parameters[2], cb442d8216f0d18715016475c19133e59.Parameters[3], cb442d8216f0d18715016475c19133e59.Parameters[4], cb442d8216f0d18715016475c19133e59.Parameters[5], cb442d8216f0d18715016475c19133e59.Parameters[6], cb442d8216f0d18715016475c19133e59.Parameters[7], cb442d8216f0d18715016475c19133e59.Parameters[8], cb442d8216f0d18715016475c19133e59.Parameters[9], cb442d8216f0d18715016475c19133e59.Parameters[10], cb442d8216f0d18715016475c19133e59.Parameters[11], cb442d8216f0d18715016475c19133e59.Parameters[12]}));
            }
        }
        /// <summary>
        /// Matches the first twelve-value ObjectQuery helper: it has the same field types and the
        /// same rewrite, under a different compile method name.
        /// </summary>
        private sealed class c5b27d87f7e42382385cbf238cb2d5d32<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, TEntity, TResult> where TEntity : class
        {
            /// <summary>
            /// Context used for CreateObjectSet; it must be assigned before the compile method is
            /// called.
            /// </summary>
            public GalvitixEntities c4886b10ca8fa0e3c9637a011632ab33c;
            /// <summary>
            /// Stored query whose parameter 0 is replaced by the entity set and whose parameters 1
            /// to 12 carry over into the compiled delegate.
            /// </summary>
            public System.Linq.Expressions.Expression<System.Func<ObjectQuery<TEntity>, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, TResult>> cb442d8216f0d18715016475c19133e59;
            public c5b27d87f7e42382385cbf238cb2d5d32()
            {
            }
            /// <summary>
            /// Returns the compiled Func of GalvitixEntities, T1 to T12 and TResult as object. Each
            /// call creates a new ObjectSet from the held context and a new compiled query, so
            /// calling it twice yields two distinct delegates.
            /// </summary>
            internal object c8e644b951103de1dca196e235390f2e5(string queryKey)
            {
                return System.Data.Objects.CompiledQuery.Compile<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, TResult>(System.Linq.Expressions.Expression.Lambda<System.Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, TResult>>(new ParameterReplacer(System.Linq.Expressions.Expression.Constant((object)c4886b10ca8fa0e3c9637a011632ab33c.CreateObjectSet<TEntity>(), typeof(System.Data.Objects.ObjectSet<TEntity>)), cb442d8216f0d18715016475c19133e59.Parameters[0]).Replace(cb442d8216f0d18715016475c19133e59.Body), new System.Linq.Expressions.ParameterExpression[]{System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), cb442d8216f0d18715016475c19133e59.Parameters[1], cb442d8216f0d18715016475c19133e59.Parameters[2], cb442d8216f0d18715016475c19133e59.Parameters[3], cb442d8216f0d18715016475c19133e59.Parameters[4], cb442d8216f0d18715016475c19133e59.Parameters[5], cb442d8216f0d18715016475c19133e59.Parameters[6], cb442d8216f0d18715016475c19133e59.Parameters[7], cb442d8216f0d18715016475c19133e59.Parameters[8], cb442d8216f0d18715016475c19133e59.Parameters[9], cb442d8216f0d18715016475c19133e59.Parameters[10], cb442d8216f0d18715016475c19133e59.Parameters[11], cb442d8216f0d18715016475c19133e59.Parameters[12]}));
            }
        }
        /// <summary>
        /// Thirteen-value variant over an ObjectQuery source. The stored lambda has fourteen
        /// parameters, and the compiled Func takes the context plus T1 to T13 and returns TResult.
        /// </summary>
        private sealed class c3044e92e811f6f86b5050dd4753f399f<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, TEntity, TResult> where TEntity : class
        {
            /// <summary>
            /// Context that supplies the entity set; it must be set before compiling.
            /// </summary>
            public GalvitixEntities c4886b10ca8fa0e3c9637a011632ab33c;
            /// <summary>
            /// Stored query with the ObjectQuery source at index 0 and thirteen value parameters at
            /// indexes 1 to 13.
            /// </summary>
            public System.Linq.Expressions.Expression<System.Func<ObjectQuery<TEntity>, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, TResult>> cb442d8216f0d18715016475c19133e59;
            public c3044e92e811f6f86b5050dd4753f399f()
            {
            }
            /// <summary>
            /// Same steps as the twelve-value compile method with one more parameter. The array
            /// grows to fourteen entries, the fresh context parameter then stored parameters 1 to
            /// 13, matching the Func's fourteen inputs.
            /// </summary>
            internal object c73a511d791f84b1136be4463a50da883(string queryKey)
            {
                return System.Data.Objects.CompiledQuery.Compile<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, TResult>(System.Linq.Expressions.Expression.Lambda<System.Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, TResult>>(new ParameterReplacer(System.Linq.Expressions.Expression.Constant((object)c4886b10ca8fa0e3c9637a011632ab33c.CreateObjectSet<TEntity>(), typeof(System.Data.Objects.ObjectSet<TEntity>)), cb442d8216f0d18715016475c19133e59.Parameters[0]).Replace(cb442d8216f0d18715016475c19133e59.Body), new System.Linq.Expressions.ParameterExpression[]{System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), cb442d8216f0d18715016475c19133e59.Parameters[1], cb442d8216f0d18715016475c19133e59.Parameters[2], cb442d8216f0d18715016475c19133e59.Parameters[3], cb442d8216f0d18715016475c19133e59.Parameters[4], cb442d8216f0d18715016475c19133e59.Parameters[5], cb442d8216f0d18715016475c19133e59.Parameters[6], cb442d8216f0d18715016475c19133e59.Parameters[7], cb442d8216f0d18715016475c19133e59.Parameters[8], cb442d8216f0d18715016475c19133e59.Parameters[9], cb442d8216f0d18715016475c19133e59.Parameters[10], cb442d8216f0d18715016475c19133e59.Parameters[11], cb442d8216f0d18715016475c19133e59.Parameters[12], cb442d8216f0d18715016475c19133e59.Parameters[13]}));
            }
        }
        /// <summary>
        /// Thirteen-value variant whose stored expression reads an IQueryable of TEntity and
        /// returns an IQueryable of TResult.
        /// </summary>
        private sealed class c2fae4d069486498e345b04b32c4bfaf1<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, TEntity, TResult> where TEntity : class
        {
            /// <summary>
            /// Context whose entity set is fixed into the compiled query; it must be non-null when
            /// compiling.
            /// </summary>
            public GalvitixEntities c4886b10ca8fa0e3c9637a011632ab33c;
            /// <summary>
            /// Stored query whose fourteen parameters are the IQueryable source followed by T1 to
            /// T13.
            /// </summary>
            public System.Linq.Expressions.Expression<System.Func<System.Linq.IQueryable<TEntity>, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, System.Linq.IQueryable<TResult>>> cb442d8216f0d18715016475c19133e59;
            public c2fae4d069486498e345b04b32c4bfaf1()
            {
            }
            /// <summary>
            /// Compiles to a Func over GalvitixEntities and T1..T13 that returns an IQueryable of
            /// TResult, with the entity set fixed from this context at compile time.
            /// </summary>
            internal object c80ea2d458be562d6c55e46eb4dfa83b2(string queryKey)
            {
                // The ObjectSet is created while the arguments are evaluated, before
                // CompiledQuery.Compile is reached. If CreateObjectSet throws, for instance when
                // TEntity is not an entity type of the context's model, the exception leaves this
                // method before anything is compiled.
                return System.Data.Objects.CompiledQuery.Compile<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, System.Linq.IQueryable<TResult>>(System.Linq.Expressions.Expression.Lambda<System.Func<GalvitixEntities, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, System.Linq.IQueryable<TResult>>>(new ParameterReplacer(System.Linq.Expressions.Expression.Constant((object)c4886b10ca8fa0e3c9637a011632ab33c.CreateObjectSet<TEntity>(), typeof(System.Data.Objects.ObjectSet<TEntity>)), cb442d8216f0d18715016475c19133e59.Parameters[0]).Replace(cb442d8216f0d18715016475c19133e59.Body), new System.Linq.Expressions.ParameterExpression[]{System.Linq.Expressions.Expression.Parameter(typeof(GalvitixEntities)), cb442d8216f0d18715016475c19133e59.Parameters[1], cb442d8216f0d18715016475c19133e59.Parameters[2], cb442d8216f0d18715016475c19133e59.Parameters[3], cb442d8216f0d18715016475c19133e59.Parameters[4], cb442d8216f0d18715016475c19133e59.Parameters[5], cb442d8216f0d18715016475c19133e59.Parameters[6], cb442d8216f0d18715016475c19133e59.Parameters[7], cb442d8216f0d18715016475c19133e59.Parameters[8], cb442d8216f0d18715016475c19133e59.Parameters[9], cb442d8216f0d18715016475c19133e59.Parameters[10], cb442d8216f0d18715016475c19133e59.Parameters[11], cb442d8216f0d18715016475c19133e59.Parameters[12], cb442d8216f0d18715016475c19133e59.Parameters[13]}));
            }
        }
    }
}
