/*
 * Holds one process-wide connection provider that callers can replace, creating a
 * SystemConnectionProvider on the first read when none is set.
 */
using WELMEVEX.Core.QuaneNex.Provider.Common;


namespace WELMEVEX.Core.QuaneNex.Provider.Helper
{
    public static class ConnectionHelper
    {
        private static ISystemConnectionProvider _connectionProvider;

        public static ISystemConnectionProvider ConnectionProvider
        {
            get
            {
                if (_connectionProvider == null)
                    _connectionProvider = new SystemConnectionProvider();
                return _connectionProvider;
            }
            // Assigning null makes the next read create a new default.
            set { _connectionProvider = value; }
        }
    }
}
