/*
 * Declares a contract for running named LINQ queries over an Entity Framework object query of a
 * reference-type entity, with zero to fourteen extra typed argument values. Each argument count
 * has the same five members: an overloaded QueryAutoCompiled and an overloaded QueryWithCaching
 * that return TResult, a numbered QueryAutoCompiledN that returns IEnumerable<TResult>, a numbered
 * QueryWithCachingN that returns TResult, and an L-numbered variant whose expression maps
 * IQueryable<TEntity> to IQueryable<TResult> and which returns IEnumerable<TResult>. Every call
 * carries a string name, the argument values and the query as an expression tree whose lambda
 * receives those values as parameters. The interface holds no state and fixes no call order; both
 * belong to whatever implements it.
 */
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;

namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// A caller chooses a member by the shape of the query's result. For example, a lambda ending
    /// in Count() yields int, so it fits the QueryAutoCompiled and QueryWithCaching forms with
    /// TResult = int. It cannot be passed to an L variant, because that lambda must return
    /// IQueryable&lt;TResult&gt; and Count returns a plain int. An implementer must supply all
    /// seventy-five members, fifteen argument counts times five shapes.
    /// </summary>
    public interface IQueryCache
    {
        #region Auto-compile for ObjectQuery/Expression parameters

        /// <summary>
        /// TEntity appears only inside the lambda's parameter type, so C# cannot infer it from an
        /// implicitly typed lambda such as q =&gt; q.Count(). Callers either write the type
        /// arguments out, as QueryAutoCompiled&lt;Order, int&gt;(...), or give the lambda an
        /// explicitly typed parameter, as (ObjectQuery&lt;Order&gt; q) =&gt; q.Count(), from which
        /// both TEntity and TResult are inferred.
        /// </summary>
        TResult QueryAutoCompiled<TEntity, TResult>(string queryName, Expression<System.Func<ObjectQuery<TEntity>, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// The source reaches this lambda typed as IQueryable&lt;TEntity&gt;, not
        /// ObjectQuery&lt;TEntity&gt;, so ObjectQuery-only members such as Include cannot be called
        /// on it without a cast. Because the lambda must return IQueryable&lt;TResult&gt;, terminal
        /// operators like First, Count or ToList do not compile as its last step. The caller
        /// receives the sequence as IEnumerable&lt;TResult&gt;.
        /// </summary>
        IEnumerable<TResult> QueryAutoCompiledL0<TEntity, TResult>(string queryName, Expression<System.Func<IQueryable<TEntity>, IQueryable<TResult>>> expression)
            where TEntity : class;

        /// <summary>
        /// The parameter list is identical to the QueryAutoCompiled overload above, but the return
        /// type is declared as IEnumerable&lt;TResult&gt;. C# cannot overload on return type alone,
        /// so the trailing number in the name is what lets both members exist side by side.
        /// </summary>
        IEnumerable<TResult> QueryAutoCompiled0<TEntity, TResult>(string queryName, Expression<System.Func<ObjectQuery<TEntity>, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// The parameters and the return type match the zero-argument QueryAutoCompiled exactly.
        /// Only the method name decides which of the two runs, so swapping one call for the other
        /// produces no compiler warning.
        /// </summary>
        TResult QueryWithCaching<TEntity, TResult>(string queryName, Expression<System.Func<ObjectQuery<TEntity>, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// This signature is a duplicate of the QueryWithCaching overload just above, down to the
        /// return type. The numbered name is the only thing that separates them, and a call that
        /// spells out QueryWithCaching0 always binds here.
        /// </summary>
        TResult QueryWithCaching0<TEntity, TResult>(string queryName, Expression<System.Func<ObjectQuery<TEntity>, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// The single argument value is passed separately and arrives as the lambda's second
        /// parameter. A body such as (q, n) =&gt; q.Where(e =&gt; e.Id == n).Count() therefore
        /// refers to that parameter and captures no local, so the expression tree has the same
        /// structure whether n is 5 or 6. TArg1 is inferred from arg1, while TEntity and TResult
        /// still need explicit typing as described for the zero-argument form.
        /// </summary>
        TResult QueryAutoCompiled<TArg1, TEntity, TResult>(string queryName, TArg1 arg1, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// The argument is placed before the expression in the method signature but after the
        /// source in the lambda. When adding or editing any arity, both orders have to stay
        /// aligned: value k in the call is lambda parameter k + 1.
        /// </summary>
        IEnumerable<TResult> QueryAutoCompiledL1<TArg1, TEntity, TResult>(string queryName, TArg1 arg1, Expression<System.Func<IQueryable<TEntity>, TArg1, IQueryable<TResult>>> expression)
            where TEntity : class;

        /// <summary>
        /// Like the zero-argument numbered form, this member shares its parameter list with the
        /// QueryAutoCompiled overload of the same arity and differs only in declared return type.
        /// The numeral in the name always equals the number of argument values.
        /// </summary>
        IEnumerable<TResult> QueryAutoCompiled1<TArg1, TEntity, TResult>(string queryName, TArg1 arg1, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// QueryWithCaching is overloaded on generic arity. With one value between the name and the
        /// expression, the compiler resolves to this overload, which expects a two-parameter
        /// lambda.
        /// </summary>
        TResult QueryWithCaching<TArg1, TEntity, TResult>(string queryName, TArg1 arg1, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TResult>> expression)
            where TEntity : class;

        TResult QueryWithCaching1<TArg1, TEntity, TResult>(string queryName, TArg1 arg1, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// Type parameters list the argument types first, then TEntity, then TResult. A fully
        /// explicit call with two values therefore reads QueryAutoCompiled&lt;int, string, Order,
        /// decimal&gt;(name, 3, "x", (q, a, b) =&gt; ...), which uses four type arguments. In
        /// general, n values need n + 2 type arguments.
        /// </summary>
        TResult QueryAutoCompiled<TArg1, TArg2, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// The delegate's first input is IQueryable&lt;TEntity&gt;. An explicitly typed lambda that
        /// declares that parameter as ObjectQuery&lt;TEntity&gt; does not match this signature,
        /// even though the two types are related.
        /// </summary>
        IEnumerable<TResult> QueryAutoCompiledL2<TArg1, TArg2, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, Expression<System.Func<IQueryable<TEntity>, TArg1, TArg2, IQueryable<TResult>>> expression)
            where TEntity : class;

        /// <summary>
        /// The name suffix 2 matches the two argument values and lines up with QueryAutoCompiledL2
        /// and QueryWithCaching2 at the same arity.
        /// </summary>
        IEnumerable<TResult> QueryAutoCompiled2<TArg1, TArg2, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// Selecting this overload depends only on the count of values passed: two values bind
        /// here, while three would move resolution to the next group.
        /// </summary>
        TResult QueryWithCaching<TArg1, TArg2, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TResult>> expression)
            where TEntity : class;

        TResult QueryWithCaching2<TArg1, TArg2, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// The lambda takes four parameters: the source first, then arg1 to arg3 in declaration
        /// order. If two arguments share a type, for example two ints, a lambda that names them in
        /// swapped order still compiles and silently exchanges their roles. Nothing in the
        /// signature enforces the order.
        /// </summary>
        TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// For every L form, the projection type TResult is fixed by what the lambda's final Select
        /// or the source itself returns. Selecting an anonymous type works only through inference,
        /// because that type cannot be written as an explicit type argument.
        /// </summary>
        IEnumerable<TResult> QueryAutoCompiledL3<TArg1, TArg2, TArg3, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, Expression<System.Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, IQueryable<TResult>>> expression)
            where TEntity : class;

        IEnumerable<TResult> QueryAutoCompiled3<TArg1, TArg2, TArg3, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// The three-argument QueryWithCaching overload mirrors QueryAutoCompiled's parameter list
        /// one for one. Code that switches between the two needs only the method name changed.
        /// </summary>
        TResult QueryWithCaching<TArg1, TArg2, TArg3, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TResult>> expression)
            where TEntity : class;

        TResult QueryWithCaching3<TArg1, TArg2, TArg3, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// C# requires a class that implements an interface to implement every member. Each new
        /// shape added here has to be added at all fifteen arities to keep the groups uniform, and
        /// each implementer then gains fifteen members to write.
        /// </summary>
        TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// Four values plus the source make a five-parameter lambda. Its body may use any mix of
        /// them, and values the query does not need may simply go unused.
        /// </summary>
        IEnumerable<TResult> QueryAutoCompiledL4<TArg1, TArg2, TArg3, TArg4, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, Expression<System.Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, IQueryable<TResult>>> expression)
            where TEntity : class;

        IEnumerable<TResult> QueryAutoCompiled4<TArg1, TArg2, TArg3, TArg4, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// The arguments are generic, so value-type arguments such as int or DateTime cross this
        /// boundary without boxing. Their static type is whatever TArg the call resolves to.
        /// </summary>
        TResult QueryWithCaching<TArg1, TArg2, TArg3, TArg4, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TResult>> expression)
            where TEntity : class;

        TResult QueryWithCaching4<TArg1, TArg2, TArg3, TArg4, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// At five values, the method takes seven parameters: the name, five values and the
        /// expression. Positional mistakes become easy here, so named arguments such as arg3: x can
        /// make a call clearer without changing which overload binds.
        /// </summary>
        TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TResult>> expression)
            where TEntity : class;

        IEnumerable<TResult> QueryAutoCompiledL5<TArg1, TArg2, TArg3, TArg4, TArg5, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, Expression<System.Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, IQueryable<TResult>>> expression)
            where TEntity : class;

        /// <summary>
        /// The numbered form at five values keeps the same expression type as the QueryAutoCompiled
        /// overload above it; only the name and the IEnumerable&lt;TResult&gt; return differ.
        /// </summary>
        IEnumerable<TResult> QueryAutoCompiled5<TArg1, TArg2, TArg3, TArg4, TArg5, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TResult>> expression)
            where TEntity : class;

        TResult QueryWithCaching<TArg1, TArg2, TArg3, TArg4, TArg5, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TResult>> expression)
            where TEntity : class;

        TResult QueryWithCaching5<TArg1, TArg2, TArg3, TArg4, TArg5, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// From six values upward, fully explicit calls carry eight or more type arguments. Making
        /// the lambda's parameters explicitly typed lets inference fill TEntity and TResult and
        /// usually shortens the call.
        /// </summary>
        TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResult>> expression)
            where TEntity : class;

        IEnumerable<TResult> QueryAutoCompiledL6<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, Expression<System.Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, IQueryable<TResult>>> expression)
            where TEntity : class;

        /// <summary>
        /// The name suffix 6 must be used exactly as written; there is no overload of
        /// QueryAutoCompiled6 at other arities, so passing five or seven values to it is a compile
        /// error.
        /// </summary>
        IEnumerable<TResult> QueryAutoCompiled6<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResult>> expression)
            where TEntity : class;

        TResult QueryWithCaching<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResult>> expression)
            where TEntity : class;

        TResult QueryWithCaching6<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// Seven values give a nine-parameter method and an eight-parameter lambda. The group keeps
        /// the same five shapes as every smaller arity.
        /// </summary>
        TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResult>> expression)
            where TEntity : class;

        IEnumerable<TResult> QueryAutoCompiledL7<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, Expression<System.Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, IQueryable<TResult>>> expression)
            where TEntity : class;

        IEnumerable<TResult> QueryAutoCompiled7<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// The seven-argument QueryWithCaching overload is chosen when seven values precede the
        /// expression. A lambda declaring a different parameter count fails to convert and produces
        /// a compile error, not a runtime one.
        /// </summary>
        TResult QueryWithCaching<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResult>> expression)
            where TEntity : class;

        TResult QueryWithCaching7<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// For eight values, the type list is TArg1 to TArg8, then TEntity and TResult, ten in all.
        /// The expression's Func takes nine inputs before TResult.
        /// </summary>
        TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResult>> expression)
            where TEntity : class;

        IEnumerable<TResult> QueryAutoCompiledL8<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, Expression<System.Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, IQueryable<TResult>>> expression)
            where TEntity : class;

        /// <summary>
        /// This numbered member returns IEnumerable&lt;TResult&gt; for the same expression type
        /// that QueryAutoCompiled accepts at this arity, as at every other arity.
        /// </summary>
        IEnumerable<TResult> QueryAutoCompiled8<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResult>> expression)
            where TEntity : class;

        TResult QueryWithCaching<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResult>> expression)
            where TEntity : class;

        TResult QueryWithCaching8<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// The nine-argument group follows the ordering rule unchanged: values in the call map to
        /// lambda parameters two through ten.
        /// </summary>
        TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResult>> expression)
            where TEntity : class;

        IEnumerable<TResult> QueryAutoCompiledL9<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, Expression<System.Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, IQueryable<TResult>>> expression)
            where TEntity : class;

        IEnumerable<TResult> QueryAutoCompiled9<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// Only the name separates this overload from QueryAutoCompiled with nine values. The two
        /// parameter lists and return types are identical.
        /// </summary>
        TResult QueryWithCaching<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResult>> expression)
            where TEntity : class;

        TResult QueryWithCaching9<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// Ten values mean twelve method parameters and twelve type arguments. The lambda has
        /// eleven parameters, source first.
        /// </summary>
        TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// As with every L variant, the ten extra values can only shape the query through
        /// IQueryable operators, because the lambda receives and must return IQueryable types.
        /// </summary>
        IEnumerable<TResult> QueryAutoCompiledL10<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, Expression<System.Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, IQueryable<TResult>>> expression)
            where TEntity : class;

        IEnumerable<TResult> QueryAutoCompiled10<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResult>> expression)
            where TEntity : class;

        TResult QueryWithCaching<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResult>> expression)
            where TEntity : class;

        TResult QueryWithCaching10<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// For eleven values, the mapping is still positional: arg11 is the lambda's twelfth
        /// parameter.
        /// </summary>
        TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResult>> expression)
            where TEntity : class;

        IEnumerable<TResult> QueryAutoCompiledL11<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, Expression<System.Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, IQueryable<TResult>>> expression)
            where TEntity : class;

        /// <summary>
        /// The eleven-argument numbered form keeps the pairing of the suffix number with the value
        /// count used throughout.
        /// </summary>
        IEnumerable<TResult> QueryAutoCompiled11<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResult>> expression)
            where TEntity : class;

        TResult QueryWithCaching<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResult>> expression)
            where TEntity : class;

        TResult QueryWithCaching11<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// Twelve values give fourteen type arguments. Inference from explicitly typed lambda
        /// parameters spares writing all of them.
        /// </summary>
        TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResult>> expression)
            where TEntity : class;

        IEnumerable<TResult> QueryAutoCompiledL12<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, Expression<System.Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, IQueryable<TResult>>> expression)
            where TEntity : class;

        /// <summary>
        /// The numbered twelve-argument form has the same expression type as the QueryAutoCompiled
        /// overload before it and returns IEnumerable&lt;TResult&gt;.
        /// </summary>
        IEnumerable<TResult> QueryAutoCompiled12<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResult>> expression)
            where TEntity : class;

        TResult QueryWithCaching<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResult>> expression)
            where TEntity : class;

        TResult QueryWithCaching12<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// Thirteen values map to lambda parameters two through fourteen. The rest of the group
        /// matches the smaller arities.
        /// </summary>
        TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, TArg13 arg13, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResult>> expression)
            where TEntity : class;

        IEnumerable<TResult> QueryAutoCompiledL13<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, TArg13 arg13, Expression<System.Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, IQueryable<TResult>>> expression)
            where TEntity : class;

        /// <summary>
        /// As at other arities, this numbered member differs from the overloaded QueryAutoCompiled
        /// only by name and declared return type.
        /// </summary>
        IEnumerable<TResult> QueryAutoCompiled13<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, TArg13 arg13, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResult>> expression)
            where TEntity : class;

        TResult QueryWithCaching<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, TArg13 arg13, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResult>> expression)
            where TEntity : class;

        TResult QueryWithCaching13<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, TArg13 arg13, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// This is the largest arity declared: sixteen method parameters, sixteen type arguments
        /// and a fifteen-parameter lambda. No overload accepts more than fourteen values, so a
        /// query needing more has to combine several of them into fewer arguments.
        /// </summary>
        TResult QueryAutoCompiled<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, TArg13 arg13, TArg14 arg14, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// The fourteen-argument L form closes the L series. Its lambda still has to both receive
        /// and return IQueryable types.
        /// </summary>
        IEnumerable<TResult> QueryAutoCompiledL14<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, TArg13 arg13, TArg14 arg14, Expression<System.Func<IQueryable<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, IQueryable<TResult>>> expression)
            where TEntity : class;

        IEnumerable<TResult> QueryAutoCompiled14<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, TArg13 arg13, TArg14 arg14, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// The fourteen-argument QueryWithCaching overload is the last member of that overload set,
        /// so its resolution works as at every other arity, by count of values.
        /// </summary>
        TResult QueryWithCaching<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, TArg13 arg13, TArg14 arg14, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResult>> expression)
            where TEntity : class;

        /// <summary>
        /// QueryWithCaching14 has the same signature as the overload just above it. Only the suffix
        /// in its name distinguishes the two, as it does for every numbered QueryWithCaching
        /// member.
        /// </summary>
        TResult QueryWithCaching14<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TEntity, TResult>(string queryName, TArg1 arg1, TArg2 arg2, TArg3 arg3, TArg4 arg4, TArg5 arg5, TArg6 arg6, TArg7 arg7, TArg8 arg8, TArg9 arg9, TArg10 arg10, TArg11 arg11, TArg12 arg12, TArg13 arg13, TArg14 arg14, Expression<System.Func<ObjectQuery<TEntity>, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResult>> expression)
            where TEntity : class;

        #endregion
    }
}
