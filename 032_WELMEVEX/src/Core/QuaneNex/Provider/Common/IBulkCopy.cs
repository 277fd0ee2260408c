/*
 * Describes a disposable bulk loader that writes rows into a database table, either from an
 * in-memory DataTable or from a data reader aimed at a named table.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace WELMEVEX.Core.QuaneNex.Provider.Common
{
    public interface IBulkCopy : IDisposable
    {
        #region Properties

        DbConnection Connection { get; set; }

        int BatchSize { get; set; }

        #endregion

        #region Methods

        void WriteToServer(DataTable table);

        /// <summary>
        /// The reader overloads take a connection string beside the Connection property; the second
        /// overload also takes SqlBulkCopyOptions.
        /// </summary>
        void WriteToServer(string tableName, IDataReader dataReader, string connectionString);
        void WriteToServer(string tableName, IDataReader dataReader, string connectionString, SqlBulkCopyOptions bulkCopyOptions);

        #endregion
    }
}
