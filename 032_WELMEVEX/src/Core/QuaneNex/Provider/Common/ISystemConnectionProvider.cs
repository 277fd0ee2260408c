/*
 * Supplies database connection strings, optionally for a SQLUsers value and a catalog, and gives
 * the server name.
 */
using System.Data.SqlClient;
using DataHelper;

namespace WELMEVEX.Core.QuaneNex.Provider.Common
{
    public interface ISystemConnectionProvider
    {
        string GetConnectionString();

        string GetConnectionString(SQLUsers user, string catalogName = null);
        string GetServerName();
    }
}
