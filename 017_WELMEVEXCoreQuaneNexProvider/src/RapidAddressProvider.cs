/*
 * Reads address parts for a postal code from the jalsadex_pcdb table, and checks whether a named
 * dbo object exists and holds at least one row. Each query opens its own connection through
 * SqlConnectionHelper.OpenSqlConnection and closes it before returning.
 * IsObjectSqlExistAndNotEmpty runs the sys.objects check first and the row check only when the
 * first one succeeds.
 */
using WELMEVEX.Core.QuaneNex.Provider.Common;
using WELMEVEX.Core.QuaneNex.Provider.Common.Extension;
using WELMEVEX.Core.QuaneNex.Provider.Helper;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace WELMEVEX.Core.QuaneNex.Provider {
    public class RapidAddressProvider {
        public RapidAddressProvider() {

        }

        private IEnumerable<Jalsadex_PCDB> GetAddress(string connectionString, string postalCode) {

            // The value returned by RFS is what gets bound to @param1, so matching depends on that
            // transform.
            postalCode = postalCode.RFS();
            List<Jalsadex_PCDB> addresses = new List<Jalsadex_PCDB>();

            var connection = SqlConnectionHelper.OpenSqlConnection(connectionString, true);
            // WITH (NOLOCK) reads without taking shared locks, so uncommitted rows can be
            // returned.
            var command = new SqlCommand("Select streettypecode1 from jalsadex_pcdb with (nolock) where postalcode=@param1", connection.Connection);
            var param1 = command.Parameters.AddWithValue("@param1", postalCode);
            using (var reader = command.ExecuteReader()) {
                while (reader.Read()) {
                    // Each row's column holds pipe-separated parts, which are split on '|' after
                    // RS is applied. Parts 0 to 5 map in order to Province, StreetTypeCode,
                    // StreetDirCode, AreaName, Street and City, each with trailing spaces trimmed;
                    // for example "A |B|C|D|E|F" gives Province "A" and City "F". A row with fewer
                    // than six parts throws IndexOutOfRangeException.
                    var stypecode = reader["streettypecode1"].ToString().RS().Split('|');
                    Jalsadex_PCDB addr = new Jalsadex_PCDB();
                    addr.Province = stypecode[0].TrimEnd(' ');
                    addr.StreetTypeCode = stypecode[1].TrimEnd(' ');
                    addr.StreetDirCode = stypecode[2].TrimEnd(' ');
                    addr.AreaName = stypecode[3].TrimEnd(' ');
                    addr.Street = stypecode[4].TrimEnd(' ');
                    addr.City = stypecode[5].TrimEnd(' ');

                    addresses.Add(addr);
                }
                // The whole list is built before the connection closes, so callers never enumerate
                // over an open reader.
                connection.Close();
                return addresses;
            }


        }



        public IEnumerable<Jalsadex_PCDB> FindPostalCode(string connectionString, string postalCode) {
            return GetAddress(connectionString, postalCode);
        }

        private bool CheckSQLTypeObject(string connectionString, string objectName, string typeObject) {


            var connection = SqlConnectionHelper.OpenSqlConnection(connectionString, true);
            // OBJECT_ID yields NULL for a missing dbo object, which makes the count 0. The IN list
            // holds one parameter, so typeObject must be a single sys.objects type code, such as U
            // for a user table.
            var command = new SqlCommand("SELECT COUNT(*) FROM sys.objects WHERE object_id = OBJECT_ID(N'dbo.' + @objectName) AND type in (@typeObject)", connection.Connection);
            var param1 = command.Parameters.AddWithValue("@objectName", objectName);
            var param2 = command.Parameters.AddWithValue("@typeObject", typeObject);
            var result = Convert.ToInt32(command.ExecuteScalar());
            command.Dispose();
            connection.Close();
            return result > 0;
        }

        private bool CheckHasRowExistAndNotNull(string connectionString, string tableName) {
            int row = 0;

            var connection = SqlConnectionHelper.OpenSqlConnection(connectionString, true);
            // The SELECT TOP 1 is built from the schema and name resolved through the object id
            // and wrapped in QUOTENAME. If the table is missing, @sql is NULL, nothing runs, and
            // the reader yields no rows.
            var command = new SqlCommand("DECLARE @objectId int = OBJECT_ID(N'dbo.' + @tableName); " +
                                         "DECLARE @sql nvarchar(max) = N'SELECT top 1 * FROM ' + QUOTENAME(OBJECT_SCHEMA_NAME(@objectId)) + N'.' + QUOTENAME(OBJECT_NAME(@objectId)); " +
                                         "IF @sql IS NOT NULL EXEC sp_executesql @sql;", connection.Connection);
            var param1 = command.Parameters.AddWithValue("@tableName", tableName);

            using (var reader = command.ExecuteReader()) {
                // TOP 1 returns at most one row, and any row read marks the table as non-empty.
                while (reader.Read()) {
                    row = 1;
                }
                connection.Close();
            }

            return row > 0;
        }

        public bool IsObjectSqlExistAndNotEmpty(string connectionString, string tableName, string typeObject) {
            var isResult = false;
            if (CheckSQLTypeObject(connectionString, tableName, typeObject)) {
                isResult = CheckHasRowExistAndNotNull(connectionString, tableName);
            }
            return isResult;
        }
    }
}
