using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Core.Business
{
    /// <summary>
    /// Runs single-statement updates and, when asked, returns the refreshed row. The table name is
    /// the POCO type name and the column names are the instruction and condition keys.
    /// </summary>
    public class DbValueHelper : IDbValueHelper
    {
        private IObjectContext _context;

        public DbValueHelper()
        {
        }

        public IObjectContext Context
        {
            // When no context has been set, every access falls back to the ambient context from
            // CoreIdentification.
            get => _context ?? CoreIdentification.ObjectContext;
            set => _context = value;
        }

        /// <summary>
        /// Exécute une instruction direct en base de données
        /// </summary>
        /// <typeparam name="TPoco"></typeparam>
        /// <param name="instruction"></param>
        /// <param name="whereConditions"></param>
        /// <param name="returnResult"></param>
        /// <returns></returns>
        public TPoco SetDBValue<TPoco>(SqlInstruction<TPoco> instruction, BaseWhereClause<TPoco> whereConditions, bool returnResult = true) where TPoco : class
        {
            var instructions = new SqlInstructionList<TPoco>();
            instructions.Instructions.Add(instruction);

            return SetDBValues(instructions, whereConditions, returnResult);
        }

        /// <summary>
        /// Exécute une liste d'instructions directement en base de données
        /// </summary>
        /// <typeparam name="TPoco"></typeparam>
        /// <param name="instructionList"></param>
        /// <param name="whereConditions"></param>
        /// <param name="returnResult">true = renvoi le résultat directement en BDD</param>
        /// <returns></returns>
        /// <remarks>
        /// Instructions possibles :
        ///  -set val = newValue
        ///  -set val = val op newValue
        /// Les where conditions sont systématiquement appliqués
        /// </remarks>
        public TPoco SetDBValues<TPoco>(SqlInstructionList<TPoco> instructionList, BaseWhereClause<TPoco> whereConditions, bool returnResult = true) where TPoco : class
        {
            // Returns null when returnResult is false, or when no matching row is found even after
            // the insert attempt.
            var res = default(TPoco);
            // Stays true only while every where condition is an equality. An inequality cannot be
            // turned into a column value for the insert fallback.
            var onlyStamps = true;

            var tableName = typeof(TPoco).Name;

            //TimeStamp
            var queryUpdate = @"TimeStamp = @p__linq__TimeStamp";
            // Stored as UTC ticks, which count 100-nanosecond units from midnight on 1 January of
            // year 1.
            var ts = DateTime.Now;
            ts = ts.ToUniversalTime();
            var tsVal = ts.Ticks;

            //Instructions
            foreach (var instruction in instructionList.Instructions)
            {
                // Parameter names come from list position, so the third instruction is bound as
                // @p__linq__2.
                var newValue = GetInstructionParameter(instructionList, instruction);
                queryUpdate += GetupdateClause(instruction.PropertyName, instruction.Operation, newValue);
            }

            //WhereConditions
            var queryWhere = string.Empty;
            var and = string.Empty;
            foreach (var whereCondition in whereConditions.conditions)
            {
                // Named by the condition's position, so the first condition is @p__where__0.
                var prefix = GetWhereConditionParameterName(whereConditions, whereCondition);
                var different = whereCondition.IsDifferent ? "NOT " : string.Empty;
                // A null value yields "Key is null" with no parameter. GetSqlParameters skips a
                // parameter for it in the same way, so the two must stay in step.
                var isNull = whereCondition.Value == null ? " is null" : " = ";
                var value = whereCondition.Value == null ? string.Empty : prefix;
                queryWhere += $"{and}{different}{whereCondition.Key}{isNull}{value}";
                // The separator is empty before the first condition, so the text reads "A = @p AND
                // B = @p".
                and = " AND ";
                if (whereCondition.IsDifferent) onlyStamps = false;
            }

            //Request
            var queryCommand = @"update " + tableName + @" set " + queryUpdate + @" where " + queryWhere;
            
            // The where clause is always applied. With no conditions the text ends in "where ", so
            // callers must pass at least one condition.
            Context.ExecuteStoreCommand(queryCommand, GetSqlParameters(instructionList, whereConditions, tsVal).ToArray());

            if (returnResult)
            {
                //Resultat
                var querySelect = @"select * from " + tableName + @" where " + queryWhere;
                // A fresh parameter list is built for each command, because one SqlParameter
                // cannot be attached to two commands.
                res = Context.ExecuteStoreQuery<TPoco>(querySelect, GetSqlParameters(instructionList, whereConditions, tsVal).ToArray()).FirstOrDefault();
                // An empty result after the update means no row matched. When all conditions are
                // equalities, the row is created from the instruction values and condition values.
                if (res == null && onlyStamps) //si 1er appel il ne trouve rien, on insère l'élément
                {
                    var queryTouch = @"Id";
                    var queryFake = @"@p__linq__Id";

                    // No timestamp argument is passed here, so no timestamp parameter is bound for
                    // the insert.
                    var sqlParameters = GetSqlParameters(instructionList, whereConditions);
                    // The new row gets a fresh Guid key under its own parameter name.
                    sqlParameters.Add(new SqlParameter(@"@p__linq__Id", Guid.NewGuid()));

                    foreach (var instruction in instructionList.Instructions)
                    {
                        var newValue = GetInstructionParameter(instructionList, instruction);
                        // Columns and values are appended in the same order, so the column list
                        // and the values list stay aligned one to one.
                        queryTouch += @", " + instruction.PropertyName;
                        queryFake += @", " + newValue;
                    }

                    foreach (var whereCondition in whereConditions.conditions)
                    {
                        var prefix = GetWhereConditionParameterName(whereConditions, whereCondition);
                        // A null condition value still adds its column, but GetSqlParameters binds
                        // no parameter for it.
                        queryTouch += @", " + whereCondition.Key;
                        queryFake += @", " + prefix;
                    }

                    try
                    {
                        Context.ExecuteStoreCommand(@"insert into " + tableName + @" (" + queryTouch + @") values (" + queryFake + @")", sqlParameters.ToArray());
                    }
                    catch
                    {
                        // Any failure of the insert falls back to running the original update
                        // again, with a new parameter list.
                        var sqlParameter = GetSqlParameters(instructionList, whereConditions, tsVal);
                        sqlParameter.Add(new SqlParameter(@"@p__linq__Id", Guid.NewGuid()));
                        Context.ExecuteStoreCommand(queryCommand, sqlParameter.ToArray());
                    }

                    //Resultat
                    res = Context.ExecuteStoreQuery<TPoco>(querySelect, GetSqlParameters(instructionList, whereConditions).ToArray()).FirstOrDefault();
                }
            }
            return res;
        }

        private string GetWhereConditionParameterName<TPoco>(BaseWhereClause<TPoco> whereConditions, WhereCondition whereCondition) where TPoco : class
        {
            // IndexOf finds the first equal element, so two equal conditions get the same name.
            return $"@p__where__{whereConditions.conditions.IndexOf(whereCondition)}";
        }

        private List<object> GetSqlParameters<TPoco>(SqlInstructionList<TPoco> instructionList, BaseWhereClause<TPoco> whereConditions, long? ts = null) where TPoco : class
        {
            var parameters = new List<object>();

            // Bound only when a timestamp is supplied. The insert path and its re-read omit it.
            if (ts != null)
                parameters.Add(new SqlParameter("@p__linq__TimeStamp", ts)); //valeur du timestamp

            foreach (var instruction in instructionList.Instructions)
            {
                var parameterName = GetInstructionParameter(instructionList, instruction);
                // A null instruction value is sent as DBNull, so an assignment writes SQL NULL.
                parameters.Add(new SqlParameter(parameterName, instruction.Value ?? DBNull.Value));
            }

            foreach (var whereCondition in whereConditions.conditions)
            {
                var prefix = GetWhereConditionParameterName(whereConditions, whereCondition);

                // Null condition values are rendered as "is null" in the text and need no
                // parameter.
                if (whereCondition.Value != null)
                    parameters.Add(new SqlParameter(prefix, whereCondition.Value));
            }

            return parameters;
        }

        private static string GetInstructionParameter<TPoco>(SqlInstructionList<TPoco> instructionList,
            SqlInstruction<TPoco> instruction) where TPoco : class
        {
            // IndexOf gives the first equal instruction, so duplicates share one parameter name.
            return $"@p__linq__{instructionList.Instructions.IndexOf(instruction)}";
        }

        /// <summary>
        /// Instructions exécutée directement en base de données
        /// </summary>
        /// <typeparam name="TPoco"></typeparam>
        /// <typeparam name="TProperty">long</typeparam>
        /// <param name="property"></param>
        /// <param name="operation"></param>
        /// <param name="value"></param>
        /// <param name="whereConditions"></param>
        /// <returns></returns>
        public TPoco SetDBValue<TPoco>(Expression<Func<TPoco, long>> property, SqlOp operation, long value, BaseWhereClause<TPoco> whereConditions, bool returnResult = true)
            where TPoco : class
        {
            // The typed overloads only wrap the value in a single instruction. The real work
            // happens in SetDBValues.
            return SetDBValue(new SqlInstruction<TPoco>(property, operation, value), whereConditions, returnResult);
        }

        /// <summary>
        /// Instructions exécutée directement en base de données
        /// </summary>
        /// <typeparam name="TPoco"></typeparam>
        /// <typeparam name="TProperty">decimal</typeparam>
        /// <param name="property"></param>
        /// <param name="operation"></param>
        /// <param name="value"></param>
        /// <param name="whereConditions"></param>
        /// <returns></returns>
        public TPoco SetDBValue<TPoco>(Expression<Func<TPoco, decimal>> property, SqlOp operation, decimal value, BaseWhereClause<TPoco> whereConditions, bool returnResult = true)
            where TPoco : class
        {
            return SetDBValue(new SqlInstruction<TPoco>(property, operation, value), whereConditions, returnResult);
        }

        /// <summary>
        /// Instructions exécutée directement en base de données
        /// </summary>
        /// <typeparam name="TPoco"></typeparam>
        /// <typeparam name="TProperty">double</typeparam>
        /// <param name="property"></param>
        /// <param name="operation"></param>
        /// <param name="value"></param>
        /// <param name="whereConditions"></param>
        /// <returns></returns>
        public TPoco SetDBValue<TPoco>(Expression<Func<TPoco, double>> property, SqlOp operation, double value, BaseWhereClause<TPoco> whereConditions, bool returnResult = true)
            where TPoco : class
        {
            return SetDBValue(new SqlInstruction<TPoco>(property, operation, value), whereConditions, returnResult);
        }

        /// <summary>
        /// Instructions exécutée directement en base de données
        /// </summary>
        /// <typeparam name="TPoco"></typeparam>
        /// <typeparam name="TProperty">string</typeparam>
        /// <param name="property"></param>
        /// <param name="value"></param>
        /// <param name="whereConditions"></param>
        /// <returns></returns>
        public TPoco SetDBValue<TPoco>(Expression<Func<TPoco, string>> property, string value, BaseWhereClause<TPoco> whereConditions, bool returnResult = true) where TPoco : class
        {
            // The cast to object selects the assign-only constructor for string values.
            return SetDBValue(new SqlInstruction<TPoco>(property, (object)value), whereConditions, returnResult);
        }

        /// <summary>
        /// Instructions exécutée directement en base de données
        /// </summary>
        /// <typeparam name="TPoco"></typeparam>
        /// <typeparam name="TProperty">bool</typeparam>
        /// <param name="property"></param>
        /// <param name="value"></param>
        /// <param name="whereConditions"></param>
        /// <returns></returns>
        public TPoco SetDBValue<TPoco>(Expression<Func<TPoco, bool>> property, bool value, BaseWhereClause<TPoco> whereConditions, bool returnResult = true) where TPoco : class
        {
            return SetDBValue(new SqlInstruction<TPoco>(property, value), whereConditions, returnResult);
        }

        /// <summary>
        /// Instructions exécutée directement en base de données
        /// </summary>
        /// <typeparam name="TPoco"></typeparam>
        /// <typeparam name="TProperty">Guid?</typeparam>
        /// <param name="property"></param>
        /// <param name="value"></param>
        /// <param name="whereConditions"></param>
        /// <returns></returns>
        public TPoco SetDBValue<TPoco>(Expression<Func<TPoco, Guid?>> property, Guid? value, BaseWhereClause<TPoco> whereConditions, bool returnResult = true) where TPoco : class
        {
            return SetDBValue(new SqlInstruction<TPoco>(property, value), whereConditions, returnResult);
        }

        /// <summary>
        /// Instructions exécutée directement en base de données
        /// </summary>
        /// <typeparam name="TPoco"></typeparam>
        /// <typeparam name="TProperty">decimal?</typeparam>
        /// <param name="property"></param>
        /// <param name="operation"></param>
        /// <param name="value"></param>
        /// <param name="whereConditions"></param>
        /// <returns></returns>
        public TPoco SetDBValue<TPoco>(Expression<Func<TPoco, decimal?>> property, SqlOp operation, decimal value, BaseWhereClause<TPoco> whereConditions, bool returnResult = true)
            where TPoco : class
        {
            return SetDBValue(new SqlInstruction<TPoco>(property, operation, value), whereConditions, returnResult);
        }

        /// <summary>
        /// Instructions exécutée directement en base de données
        /// </summary>
        /// <typeparam name="TPoco"></typeparam>
        /// <typeparam name="TProperty">long?</typeparam>
        /// <param name="property"></param>
        /// <param name="operation"></param>
        /// <param name="value"></param>
        /// <param name="whereConditions"></param>
        /// <returns></returns>
        public TPoco SetDBValue<TPoco>(Expression<Func<TPoco, long?>> property, SqlOp operation, long value, BaseWhereClause<TPoco> whereConditions, bool returnResult = true)
           where TPoco : class
        {
            return SetDBValue(new SqlInstruction<TPoco>(property, operation, value), whereConditions, returnResult);
        }

        private string GetupdateClause(string propertyName, SqlOp sqlOp, string param)
        {
            switch (sqlOp)
            {
                case SqlOp.Plus: return ", " + propertyName + " = " + propertyName + "+" + param;
                case SqlOp.Minus: return ", " + propertyName + " = " + propertyName + "-" + param;
                case SqlOp.Assign: return ", " + propertyName + " = " + param;
                default:
                    // An operation that is not handled contributes nothing, so its property is
                    // left unchanged.
                    return string.Empty;
            }
        }
    }
}
