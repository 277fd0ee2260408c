using System;
using WELMEVEX.Core.Poco;
using System.Linq.Expressions;

namespace WELMEVEX.Core.Business
{
    /// <summary>
    /// Apply simple changes directly in the database in a specific entry by his query conditions.<br/><br/>
    /// The returnResult parameter instructs the method if the result Poco will be full filled with the new data or returned as null.
    /// Use it as false if the following operations do not need the result data to save resources.<br/>
    /// Examples: <br/>
    /// <code>
    /// MyEntity result1 = dbValueHelper.SetDBValue&lt;MyEntity&gt;(x => x.Name, "SomeName", new WhereClause&lt;MyEntity&gt;(x => x.Id, 123));<br/>
    /// MyEntity result2 = dbValueHelper.SetDBValue&lt;MyEntity&gt;(x => x.Age, SqlOp.Plus, 100, new WhereClause&lt;MyEntity&gt;(x => x.Id, 123));
    /// </code>
    /// </summary>
    public interface IDbValueHelper
    {
        /// <summary>
        /// Applies the instruction direct on the database according to the where conditions.
        /// </summary>
        /// <typeparam name="TPoco">The type of the poco.</typeparam>
        /// <param name="instruction">The instruction to be applied.</param>
        /// <param name="whereConditions">The where conditions to be applied.</param>
        /// <param name="returnResult">if set to <c>true</c> the updated version of the selected poco is returned otherwise null is returned.</param>
        /// <returns>If the updated version of the selected poco is returned otherwise null is returned.</returns>
        TPoco SetDBValue<TPoco>(SqlInstruction<TPoco> instruction, BaseWhereClause<TPoco> whereConditions, bool returnResult = true) where TPoco : class;

        /// <summary>
        /// Applies the instruction direct on the database according to the where conditions.
        /// </summary>
        /// <typeparam name="TPoco">The type of the poco.</typeparam>
        /// <param name="instructionList">The instruction list to be applied.</param>
        /// <param name="whereConditions">The where conditions to be applied.</param>
        /// <param name="returnResult">if set to <c>true</c> the updated version of the selected poco is returned otherwise null is returned.</param>
        /// <returns>If the updated version of the selected poco is returned otherwise null is returned.</returns>
        TPoco SetDBValues<TPoco>(SqlInstructionList<TPoco> instructionList, BaseWhereClause<TPoco> whereConditions, bool returnResult = true) where TPoco : class;

        /// <summary>
        /// Applies the instruction direct on the database according to the where conditions.
        /// </summary>
        /// <typeparam name="TPoco">The type of the poco.</typeparam>
        /// <param name="property">The property.</param>
        /// <param name="operation">The operation to be applied.</param>
        /// <param name="value">The value.</param>
        /// <param name="whereConditions">The where conditions to be applied.</param>
        /// <param name="returnResult">if set to <c>true</c> the updated version of the selected poco is returned otherwise null is returned.</param>
        /// <returns>If the updated version of the selected poco is returned otherwise null is returned.</returns>
        TPoco SetDBValue<TPoco>(Expression<Func<TPoco, Int64>> property, SqlOp operation, Int64 value, BaseWhereClause<TPoco> whereConditions, bool returnResult = true) where TPoco : class;

        /// <summary>
        /// Applies the instruction direct on the database according to the where conditions.
        /// </summary>
        /// <typeparam name="TPoco">The type of the poco.</typeparam>
        /// <param name="property">The property.</param>
        /// <param name="operation">The operation to be applied.</param>
        /// <param name="value">The value.</param>
        /// <param name="whereConditions">The where conditions to be applied.</param>
        /// <param name="returnResult">if set to <c>true</c> the updated version of the selected poco is returned otherwise null is returned.</param>
        /// <returns>If the updated version of the selected poco is returned otherwise null is returned.</returns>
        TPoco SetDBValue<TPoco>(Expression<Func<TPoco, decimal>> property, SqlOp operation, decimal value, BaseWhereClause<TPoco> whereConditions, bool returnResult = true) where TPoco : class;

        /// <summary>
        /// Applies the instruction direct on the database according to the where conditions.
        /// </summary>
        /// <typeparam name="TPoco">The type of the poco.</typeparam>
        /// <param name="property">The property.</param>
        /// <param name="operation">The operation to be applied.</param>
        /// <param name="value">The value.</param>
        /// <param name="whereConditions">The where conditions to be applied.</param>
        /// <param name="returnResult">if set to <c>true</c> the updated version of the selected poco is returned otherwise null is returned.</param>
        /// <returns>If the updated version of the selected poco is returned otherwise null is returned.</returns>
        TPoco SetDBValue<TPoco>(Expression<Func<TPoco, double>> property, SqlOp operation, double value, BaseWhereClause<TPoco> whereConditions, bool returnResult = true) where TPoco : class;

        /// <summary>
        /// Applies the instruction direct on the database according to the where conditions.
        /// </summary>
        /// <typeparam name="TPoco">The type of the poco.</typeparam>
        /// <param name="property">The property.</param>
        /// <param name="value">The value.</param>
        /// <param name="whereConditions">The where conditions to be applied.</param>
        /// <param name="returnResult">if set to <c>true</c> the updated version of the selected poco is returned otherwise null is returned.</param>
        /// <returns>If the updated version of the selected poco is returned otherwise null is returned.</returns>
        TPoco SetDBValue<TPoco>(Expression<Func<TPoco, string>> property, string value, BaseWhereClause<TPoco> whereConditions, bool returnResult = true) where TPoco : class;

        /// <summary>
        /// Applies the instruction direct on the database according to the where conditions.
        /// </summary>
        /// <typeparam name="TPoco">The type of the poco.</typeparam>
        /// <param name="property">The property.</param>
        /// <param name="value">The value.</param>
        /// <param name="whereConditions">The where conditions to be applied.</param>
        /// <param name="returnResult">if set to <c>true</c> the updated version of the selected poco is returned otherwise null is returned.</param>
        /// <returns>If the updated version of the selected poco is returned otherwise null is returned.</returns>
        TPoco SetDBValue<TPoco>(Expression<Func<TPoco, bool>> property, bool value, BaseWhereClause<TPoco> whereConditions, bool returnResult = true) where TPoco : class;

        /// <summary>
        /// Applies the instruction direct on the database according to the where conditions.
        /// </summary>
        /// <typeparam name="TPoco">The type of the poco.</typeparam>
        /// <param name="property">The property.</param>
        /// <param name="value">The value.</param>
        /// <param name="whereConditions">The where conditions to be applied.</param>
        /// <param name="returnResult">if set to <c>true</c> the updated version of the selected poco is returned otherwise null is returned.</param>
        /// <returns>If the updated version of the selected poco is returned otherwise null is returned.</returns>
        TPoco SetDBValue<TPoco>(Expression<Func<TPoco, Guid?>> property, Guid? value, BaseWhereClause<TPoco> whereConditions, bool returnResult = true) where TPoco : class;

        /// <summary>
        /// Applies the instruction direct on the database according to the where conditions.
        /// </summary>
        /// <typeparam name="TPoco">The type of the poco.</typeparam>
        /// <param name="property">The property.</param>
        /// <param name="operation">The operation to be applied.</param>
        /// <param name="value">The value.</param>
        /// <param name="whereConditions">The where conditions to be applied.</param>
        /// <param name="returnResult">if set to <c>true</c> the updated version of the selected poco is returned otherwise null is returned.</param>
        /// <returns>If the updated version of the selected poco is returned otherwise null is returned.</returns>
        TPoco SetDBValue<TPoco>(Expression<Func<TPoco, decimal?>> property, SqlOp operation, decimal value, BaseWhereClause<TPoco> whereConditions, bool returnResult = true) where TPoco : class;
        
        /// <summary>
        /// Applies the instruction direct on the database according to the where conditions.
        /// </summary>
        /// <typeparam name="TPoco">The type of the poco.</typeparam>
        /// <param name="property">The property.</param>
        /// <param name="operation">The operation to be applied.</param>
        /// <param name="value">The value.</param>
        /// <param name="whereConditions">The where conditions to be applied.</param>
        /// <param name="returnResult">if set to <c>true</c> the updated version of the selected poco is returned otherwise null is returned.</param>
        /// <returns>If the updated version of the selected poco is returned otherwise null is returned.</returns>
        TPoco SetDBValue<TPoco>(Expression<Func<TPoco, Int64?>> property, SqlOp operation, Int64 value, BaseWhereClause<TPoco> whereConditions, bool returnResult = true) where TPoco : class;

    }
    
}
