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
        /// CloseConnection when done.
        /// </summary>
        internal static SqlConnectionWrapper GetOpenConnection(string connectionString, bool isImpersonatedConnection)
        {
            SqlConnectionWrapper conn = new SqlConnectionWrapper(connectionString);
            try
            {
                // No HttpContext is passed; the impersonation choice alone decides which identity
                // opens the connection.
                conn.OpenConnection(null, isImpersonatedConnection);
            }
            catch
            {
                // Close before rethrowing so a failed open never leaves a half-built wrapper
                // behind; the exception is rethrown unchanged.
                conn.CloseConnection();
                throw;
            }
            return conn;
        }

    }


    //---------------------------------------------------------------------------------
    internal sealed class SqlConnectionWrapper
    {
        private readonly SqlConnection _connection;
        private bool _isMyConnectionOwner;
        //---------------------------------------------------------------------------------
        internal SqlConnectionWrapper(string connectionString)
        {
            // A malformed connection string surfaces from the SqlConnection constructor as
            // ArgumentException.
            try
            {
                _connection = new SqlConnection(connectionString);
            }
            catch (ArgumentException err)
            {
                // Rewrap with the resource message while keeping the original error as the inner
                // exception.
                throw new
                       ArgumentException
                       (Resource.SqlErrorConnectionString, "value", err);
            }
        }
        //---------------------------------------------------------------------------------
        internal SqlConnection Connection
        {
            get
            {
                return _connection;
            }
        }
        //---------------------------------------------------------------------------------
        internal void OpenConnection(HttpContext context, bool isImpersonatedConnection)
        {
            // Opening twice is a no-op once this wrapper has opened the connection.
            if (_isMyConnectionOwner == true)
                return;
            if (isImpersonatedConnection)
            {
                // The hosting identity is in effect only while the connection opens; disposing the
                // context reverts to the caller's identity.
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
            // CloseConnection does nothing.
            _isMyConnectionOwner = true;
        }
        //---------------------------------------------------------------------------------
        internal void CloseConnection()
        {
            // Only a connection this wrapper opened is closed; repeated calls are harmless.
            if (_isMyConnectionOwner == false)
                return;
            Connection.Close();
            _isMyConnectionOwner = false;
        }
        //---------------------------------------------------------------------------------
    }
}
