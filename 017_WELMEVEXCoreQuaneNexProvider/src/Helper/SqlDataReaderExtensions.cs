/*
 * Extension methods read typed values from the current row of a SqlDataReader, either by ordinal
 * or by column name. Name-based overloads resolve the ordinal with GetOrdinal and then delegate to
 * the reader's own getters or to the ordinal helpers here. The Nullable variants check IsDBNull
 * first. On a database NULL they return null, or false for booleans, instead of throwing.
 */
using System;
using System.Data.SqlClient;

namespace WELMEVEX.Core.QuaneNex.Provider.Helper
{
    public static class SqlDataReaderExtensions
    {
        public static string GetNullableString(this SqlDataReader reader, int col)
        {
            // A database NULL becomes null here, while GetString alone would throw on it.
            return !reader.IsDBNull(col) ? reader.GetString(col) : null;
        }

        public static long GetTimeStamp(this SqlDataReader reader, int col)
        {
            try
            {
                // Reads at most the first eight bytes of the column. If fewer are stored, the
                // remaining bytes stay zero. BitConverter then reads them in the machine's byte
                // order.
                var timeStamp = new byte[8];
                var retval = reader.GetBytes(col, 0, timeStamp, 0, 8);
                return BitConverter.ToInt64(timeStamp, 0);
            }
            catch
            {
                // Any failure while reading yields 0, so callers cannot tell an unreadable column
                // from a stored zero.
                return 0;
            }
        }

        public static DateTime GetLocalDateTime(this SqlDataReader reader, int col)
        {
            // ToLocalTime treats a value whose Kind is not Local as UTC. This method therefore
            // assumes the column holds UTC times.
            return reader.GetDateTime(col).ToLocalTime();
        }

        public static bool GetBoolean(this SqlDataReader r, string colName)
        {
            return r.GetBoolean(r.GetOrdinal(colName));
        }

        public static bool GetNullableBoolean(this SqlDataReader r, string colName)
        {
            int p = r.GetOrdinal(colName);
            // A database NULL is reported as false, so callers see a NULL and a stored false the
            // same way.
            if (r.IsDBNull(p)) return false;
            return r.GetBoolean(r.GetOrdinal(colName));
        }

        public static Guid GetGuid(this SqlDataReader r, string colName)
        {
            return r.GetGuid(r.GetOrdinal(colName));
        }

        public static long GetTimeStamp(this SqlDataReader r, string colName)
        {
            return r.GetTimeStamp(r.GetOrdinal(colName));
        }

        public static string GetNullableString(this SqlDataReader r, string colName)
        {
            return r.GetNullableString(r.GetOrdinal(colName));
        }

        public static decimal GetDecimal(this SqlDataReader r, string colName)
        {
            return r.GetDecimal(r.GetOrdinal(colName));
        }

        public static decimal? GetNullableDecimal(this SqlDataReader r, string colName)
        {
            int p = r.GetOrdinal(colName);
            if (r.IsDBNull(p)) return null;
            return r.GetDecimal(p);
        }

        public static string GetString(this SqlDataReader r, string colName)
        {
            return r.GetString(r.GetOrdinal(colName));
        }

        public static DateTime GetDateTime(this SqlDataReader r, string colName)
        {
            return r.GetDateTime(r.GetOrdinal(colName));
        } 

        public static int GetInt32(this SqlDataReader r, string colName)
        {
            return r.GetInt32(r.GetOrdinal(colName));
        }

        public static int? GetNullableInt32(this SqlDataReader r, string colName)
        {
            int p = r.GetOrdinal(colName);
            if (r.IsDBNull(p)) return null;
            return r.GetInt32(p);
        }

        public static Guid? GetNullableGuid(this SqlDataReader r, string colName)
        {
            int p = r.GetOrdinal(colName);
            if (r.IsDBNull(p)) return null;
            return r.GetGuid(p);
        }

        /// <summary>
        /// Lets callers probe for an optional column first, because GetOrdinal throws
        /// IndexOutOfRangeException for an unknown name. With zero columns the loop never runs and
        /// the result is false.
        /// </summary>
        public static bool HasColumn(this SqlDataReader r, string columnName)
        {
            for (int i = 0; i < r.FieldCount; i++)
            {
                // The match ignores case using invariant culture rules, so a column named "UserId"
                // matches "USERID".
                if (r.GetName(i).Equals(columnName, StringComparison.InvariantCultureIgnoreCase))
                    return true;
            }
            return false;
        }
    }
}
