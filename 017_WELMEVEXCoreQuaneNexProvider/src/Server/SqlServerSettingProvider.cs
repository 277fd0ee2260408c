/*
 * Saves and loads server settings as name/value pairs through stored procedures. Each public
 * method gets a connection from SqlConnectionHelper, using the given connection string or else the
 * ConnectionString property. Commands are built by BuildSqlCommand with an integer return-value
 * parameter, and the connection is closed in a finally block. Saving runs one update call per
 * setting name. Loading reads every returned row into a NameValueCollection, which is wrapped in
 * ServerSettings.
 */
using WELMEVEX.Core.QuaneNex.Provider.Helper;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Security.Permissions;
using System.Web;

namespace WELMEVEX.Core.QuaneNex.Provider.Server
{
    public class SqlServerSettingProvider : ServerSettingProvider
    {
        public SqlServerSettingProvider()
        {
        }

        #region Methods

        [AspNetHostingPermission(SecurityAction.LinkDemand, Level = AspNetHostingPermissionLevel.Minimal), AspNetHostingPermission(SecurityAction.InheritanceDemand, Level = AspNetHostingPermissionLevel.Minimal)]
        public override bool SaveServerSetting(ServerSettings serverSetting, string connectionString = null)
        {
            bool ret = false;
            SqlConnectionHolder connection = null;

            try
            {
                // If this call throws, connection stays null and the finally block skips Close.
                // The exception still propagates.
                connection = SqlConnectionHelper.GetConnection(connectionString ?? ConnectionString, true);
                SqlParameter ret_value;
                // Every setting name gets its own command on the same connection, and ret_value is
                // rebound each time. With no settings, the method returns false.
                foreach (string setting in serverSetting.Settings)
                {
                    using (var command = BuildSqlCommand("_XXX_ss_spCentralDataServiceSetting_Update", out ret_value, connection))
                    {
                        command.Parameters.AddNewInputParameter("@SettingName", SqlDbType.NVarChar, setting);
                        command.Parameters.AddNewInputParameter("@SettingValue", SqlDbType.NVarChar, serverSetting.Settings[setting]);

                        command.ExecuteNonQuery();
                        // ret turns true once any call returns 0 and then stays true. A null
                        // return value counts as 1. For example, return codes 2, 0, 5 give false,
                        // true, true.
                        ret = ((ret_value.Value != null) ? (int)ret_value.Value : 1) == 0 || ret;
                    }
                }
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return ret;
        }

        public override ServerSettings GetServerSetting(string connectionString = null)
        {
            ServerSettings settings = null;
            SqlConnectionHolder connection = null;

            try
            {
                connection = SqlConnectionHelper.GetConnection(connectionString ?? ConnectionString, true);
                SqlParameter ret_value;
                // settings stays null if no reader is produced, so callers can receive null.
                using (var command = BuildSqlCommand("_XXX_ss_spCentralDataServiceSetting_GetAll", out ret_value, connection))
                using (SqlDataReader reader = command.ExecuteReader())
                    if (reader != null)
                    {
                        settings = new ServerSettings(ReadNameValueCollection(reader));
                        reader.Close();
                    }
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return settings;
        }

        #endregion methods

        #region SQL

        private SqlCommand BuildSqlCommand(string sqlCode, out SqlParameter retValue, SqlConnectionHolder connection)
        {
            var command = new SqlCommand(sqlCode, connection.Connection) { CommandTimeout = CommandTimeout, CommandType = CommandType.StoredProcedure };
            // The return-value parameter is added before the caller's parameters. Its Value is
            // read only after execution.
            retValue = command.Parameters.AddNewReturnValue(SqlDbType.Int);
            return command;
        }

        private NameValueCollection ReadNameValueCollection(SqlDataReader reader)
        {
            NameValueCollection collection = new NameValueCollection();
            while (reader.Read())
                collection.Add(reader.GetNullableString("SettingName"), reader.GetNullableString("SettingValue"));
            return collection;
        }

        #endregion SQL
    }
}
