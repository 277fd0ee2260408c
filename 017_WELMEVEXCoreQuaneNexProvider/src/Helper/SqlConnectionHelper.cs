/*
 * Opens SQL Server connections, optionally under the hosting process identity, and wraps each one
 * in a SqlConnectionHolder. The holder's owner flag makes Close do nothing unless that holder
 * opened the connection. GetConnection creates the holder and opens it. If opening throws, it
 * closes the holder and rethrows. OpenSqlConnectionManager passes that opened holder into a
 * disposable manager. Callers must either Close the holder or dispose the manager.
 */
namespace WELMEVEX.Core.QuaneNex.Provider.Helper
{
    using WELMEVEX.Core.QuaneNex.Provider.Properties;
    using System;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Hosting;

    public static class SqlConnectionHelper
    {
        internal const string DataDirectoryParamKey = "|DATADIRECTORY|";

        /// <summary>
        /// Returns a wrapper whose connection is already open; the caller owns it and must call
        /// Close when done.
        /// </summary>
        public static SqlConnectionHolder GetConnection(string connectionString, bool isImpersonatedConnection)
        {
            // This runs outside the try because a bad connection string throws here, before any
            // holder exists that would need closing.
            SqlConnectionHolder conn = new SqlConnectionHolder(connectionString);
            try
            {
                conn.OpenConnection(null, isImpersonatedConnection);
            }
            catch
            {
                conn.Close();
                // The bare throw rethrows the original exception with its stack trace intact.
                throw;
            }
            return conn;
        }

        /// <summary>
        /// The same opened connection, handed over as a disposable manager: disposing it closes
        /// the connection.
        /// </summary>
        public static MsSqlUtilities.SqlConnectionManager OpenSqlConnectionManager(string connectionString, bool isImpersonatedConnection)
        {
            return new MsSqlUtilities.SqlConnectionManager(GetConnection(connectionString, isImpersonatedConnection));
        }
    }


    //---------------------------------------------------------------------------------
    public sealed class SqlConnectionHolder
    {
        private readonly SqlConnection _connection;
        private bool _isMyConnectionOwner;
        //---------------------------------------------------------------------------------
        internal SqlConnectionHolder(string connectionString)
        {
            try
            {
                _connection = new SqlConnection(connectionString);
            }
            catch (ArgumentException err)
            {
                // Replaces the SqlConnection error for a malformed connection string with the
                // resource message. The original exception is kept as the inner exception.
                throw new
                       ArgumentException
                       (Resource.SqlErrorConnectionString, "value", err);
            }
        }
        //---------------------------------------------------------------------------------
        public SqlConnection Connection
        {
            get
            {
                return _connection;
            }
        }
        //---------------------------------------------------------------------------------
        internal void OpenConnection(HttpContext context, bool isImpersonatedConnection)
        {
            // A second call on a holder that is already open returns early. This avoids the
            // InvalidOperationException that SqlConnection.Open throws on an open connection.
            if (_isMyConnectionOwner == true)
                return;
            if (isImpersonatedConnection)
            {
                // Impersonation is reverted when the using block ends, so only the Open call runs
                // under the hosting identity.
                using (HostingEnvironment.Impersonate())
                {
                    Connection.Open();
                }
            }

            else
            {
                Connection.Open();
            }

            // Set only after Open succeeds, so a failed open leaves the flag false and
            // Close does nothing.
            _isMyConnectionOwner = true;
        }
        //---------------------------------------------------------------------------------
        public void Close()
        {
            // Closing a holder that never opened, or is already closed, is a no-op. Clearing the
            // flag lets OpenConnection open it again.
            if (_isMyConnectionOwner == false)
                return;
            Connection.Close();
            _isMyConnectionOwner = false;
        }
        //---------------------------------------------------------------------------------
    }
}
