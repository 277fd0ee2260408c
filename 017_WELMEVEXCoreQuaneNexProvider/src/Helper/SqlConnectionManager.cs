namespace MsSqlUtilities
{
    using System;
    using System.Data.SqlClient;
    using WELMEVEX.Core.QuaneNex.Provider.Helper;

    /// <summary>
    /// An opened SQL connection owned by one caller; Dispose closes it.
    /// </summary>
    public sealed class SqlConnectionManager : IDisposable
    {
        private readonly SqlConnectionHolder _holder;

        internal SqlConnectionManager(SqlConnectionHolder holder)
        {
            _holder = holder;
        }

        public SqlConnection SqlConnection
        {
            get { return _holder.Connection; }
        }

        public void Dispose()
        {
            _holder.Close();
        }
    }
}
