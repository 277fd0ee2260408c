/*
 * Wraps System.Data.SqlClient.SqlBulkCopy to load a DataTable or an IDataReader into a SQL Server
 * table. The DataTable overload requires Connection to be set first, but it only takes that
 * connection's string and opens a separate bulk-copy connection. The reader overloads take the
 * connection string directly. Dispose closes Connection if it is open and clears it.
 */
using WELMEVEX.Core.QuaneNex.Provider.Common;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace WELMEVEX.Core.QuaneNex.Provider {
    public class SqlBulkCopy : IBulkCopy, IDisposable {
        public SqlBulkCopy() {
            BatchSize = 5000;
        }

        public void WriteToServer(DataTable table) {
            if (Connection == null) {
                throw new Exception("Connection object is null");
            }

            using (var bulkCopy = new System.Data.SqlClient.SqlBulkCopy(Connection.ConnectionString, SqlBulkCopyOptions.TableLock)) {
                // A BatchSize of 0 sends the whole table as one batch; for example, 12000 rows
                // give a batch of 12000.
                bulkCopy.BatchSize = BatchSize == 0 ? table.Rows.Count : BatchSize;
                // The DataTable's TableName must name the destination table.
                bulkCopy.DestinationTableName = table.TableName;
                //Setting 0 to support large data set
                bulkCopy.BulkCopyTimeout = 0;
                bulkCopy.WriteToServer(table);
            }
        }

        public void WriteToServer(string tableName, IDataReader dataReader, string connectionString) {

            // The defaults check constraints, lock the table and fire insert triggers.
            WriteToServer(tableName, dataReader, connectionString, SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.TableLock | SqlBulkCopyOptions.FireTriggers);
        }

        public void WriteToServer(string tableName, IDataReader dataReader, string connectionString, SqlBulkCopyOptions bulkCopyOptions) {

            using (var bulkCopy = new System.Data.SqlClient.SqlBulkCopy(connectionString, bulkCopyOptions)) {
                // Here BatchSize is passed unchanged, and 0 is not replaced by a row count.
                bulkCopy.BatchSize = BatchSize;
                bulkCopy.DestinationTableName = tableName;
                // Each source ordinal is mapped to the destination column with the reader's field
                // name, so the destination columns must share those names. For example, fields Id
                // and Name map ordinal 0 to "Id" and ordinal 1 to "Name".
                for (int i = 0; i < dataReader.FieldCount; i++) {
                    var columnMapping = bulkCopy.ColumnMappings.Add(i, dataReader.GetName(i));
                }
                bulkCopy.BulkCopyTimeout = 0;
                bulkCopy.WriteToServer(dataReader);
            }

        }

        public DbConnection Connection { get; set; }

        public int BatchSize { get; set; }

        public void Dispose() {
            if (Connection != null) {
                if (Connection.State == ConnectionState.Open)
                    Connection.Close();
            }
            Connection = null;
        }
    }
}
