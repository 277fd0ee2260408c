/*
 * Fluent helpers build SqlParameters and add them to a parameter collection, returning the
 * collection so calls can be chained. The shorter overloads feed the full one, and plain strings
 * are sent as NVarChar.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace WELMEVEX.Core.QuaneNex.Provider.Helper
{
    public static class SqlParameterCollectionExtension
    {
        public static SqlParameterCollection AddNewInputParameter(this SqlParameterCollection parameters, string paramName, SqlDbType dbType, object objValue, ParameterDirection? direction)
        {
            var param = new SqlParameter(paramName, dbType);

            // A C# null is stored as DBNull.Value, so the parameter reaches SQL Server as NULL.
            if (objValue == null)
            {
                param.IsNullable = true;
                param.Value = DBNull.Value;
            }
            else
            {
                param.Value = objValue;
            }

            // When no direction is given, the SqlParameter default of Input is kept.
            if (direction != null)
            {
                param.Direction = direction.Value;
            }

            parameters.Add(param);
            return parameters;
        }
        public static SqlParameterCollection AddNewInputParameter(this SqlParameterCollection parameters, string paramName, SqlDbType dbType, object objValue)
        {
            return AddNewInputParameter(parameters, paramName, dbType, objValue, null);
        }

        public static SqlParameterCollection AddNewInputParameter(this SqlParameterCollection parameters, string paramName, string strValue)
        {

            return AddNewInputParameter(parameters, paramName, SqlDbType.NVarChar, strValue);

        }

        public static SqlParameter AddNewReturnValue(this SqlParameterCollection parameters, SqlDbType dbType)
        {
            // The parameter name is fixed, and the ReturnValue direction captures the stored
            // procedure's RETURN value. The parameter itself is returned so the caller can read
            // its Value after the command executes.
            var returnValParam = new SqlParameter("@ks_ReturnValue", dbType);
            returnValParam.Direction = ParameterDirection.ReturnValue;
            SqlParameter param = parameters.Add(returnValParam);
            return returnValParam;
        }
    }
}
