/*
 * Reads and writes per-user UI settings in SQL Server through one stored procedure per operation.
 * Every method takes the same path: get a connection holder for ConnectionString, build a
 * stored-procedure command using CommandTimeout, and bind the user Guid, enterprise name and class
 * UI (plus the setting text when saving) together with an integer return-value parameter. It then
 * executes the command and closes the holder in a finally block. ConnectionString and
 * CommandTimeout are set by the base class Initialize, so it must run before any of these methods
 * are called. SQL exceptions reach the caller unchanged, because each catch block only rethrows.
 */
#pragma warning disable 1591

using WELMEVEX.Core.QuaneNex.Provider.Helper;

namespace WELMEVEX.Core.QuaneNex.Provider
{
    /// <summary>
    /// Any code that links to this class, and any class that derives from it, must hold at least
    /// minimal ASP.NET hosting permission.
    /// </summary>
    [System.Web.AspNetHostingPermission(System.Security.Permissions.SecurityAction.LinkDemand, Level=System.Web.AspNetHostingPermissionLevel.Minimal)]
    [System.Web.AspNetHostingPermission(System.Security.Permissions.SecurityAction.InheritanceDemand, Level=System.Web.AspNetHostingPermissionLevel.Minimal)]
    public class SqlUserSettingProvider : UserSettingProvider
    {
        /// <summary>
        /// UserSettings creates an instance with this constructor and then calls Initialize with an
        /// empty configuration when no configured default provider is found.
        /// </summary>
        public SqlUserSettingProvider() { }

        /// <summary>
        /// Returns the stored procedure's integer return value cast to UserSettingCreateStatus,
        /// after clamping it into a fixed range.
        /// </summary>
        public override UserSettingCreateStatus SaveSetting(System.Guid userGuid,
            string enterpriseName, string classUI, string setting)
        {
            try
            {
                SqlConnectionHolder holder = null;
                try
                {
                    // The holder is released in the finally block below, whether the command
                    // succeeds or throws.
                    holder = Helper.SqlConnectionHelper.GetConnection(this.ConnectionString, true);
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand
                        (Constants.UserSettingSave, holder.Connection) { CommandTimeout = this.CommandTimeout, CommandType = System.Data.CommandType.StoredProcedure };
                    cmd.Parameters.AddNewInputParameter(Constants.UserGuidColumnName, System.Data.SqlDbType.UniqueIdentifier, userGuid);
                    cmd.Parameters.AddNewInputParameter(Constants.EnterpriseNameColumnName, System.Data.SqlDbType.NVarChar, enterpriseName);
                    cmd.Parameters.AddNewInputParameter(Constants.ClassUIColumnName, System.Data.SqlDbType.NVarChar, classUI);
                    cmd.Parameters.AddNewInputParameter(Constants.SettingColumnName, System.Data.SqlDbType.NVarChar, setting);
                    // The return-value parameter is filled by the server only once the command has
                    // executed, so it is read after ExecuteNonQuery.
                    System.Data.SqlClient.SqlParameter retValue = cmd.Parameters.AddNewReturnValue(System.Data.SqlDbType.Int);

                    cmd.ExecuteNonQuery();

                    // A null return value becomes -1, and any value below 0 or above 5 is replaced
                    // by 5, so the cast yields only codes 0 to 5; for example, a return of 9 or a
                    // null both end up as status 5.
                    int status = (retValue.Value != null ? (int)retValue.Value : -1);
                    if (status < 0 || status > 5)
                        status = 5;

                    return (UserSettingCreateStatus)status;
                }
                finally
                {
                    if (holder != null)
                    {
                        holder.Close();
                        holder = null;
                    }
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Returns an object built from the first row the procedure yields, or null when it yields
        /// no rows; any further rows are not read.
        /// </summary>
        public override UserSetting GetSetting(System.Guid userGuid, string enterpriseName, string classUI)
        {
            UserSetting retValue = null;
            System.Data.SqlClient.SqlDataReader dr = null;

            try
            {
                SqlConnectionHolder holder = null;
                try
                {
                    holder = WELMEVEX.Core.QuaneNex.Provider.Helper.SqlConnectionHelper.GetConnection(this.ConnectionString, true);
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand
                        (Constants.UserSettingGet, holder.Connection) { CommandTimeout = this.CommandTimeout, CommandType = System.Data.CommandType.StoredProcedure };
                    cmd.Parameters.AddNewInputParameter(Constants.UserGuidColumnName, System.Data.SqlDbType.UniqueIdentifier, userGuid);
                    cmd.Parameters.AddNewInputParameter(Constants.EnterpriseNameColumnName, System.Data.SqlDbType.NVarChar, enterpriseName);
                    cmd.Parameters.AddNewInputParameter(Constants.ClassUIColumnName, System.Data.SqlDbType.NVarChar, classUI);
                    System.Data.SqlClient.SqlParameter retValue_ = cmd.Parameters.AddNewReturnValue(System.Data.SqlDbType.Int);
                    dr = cmd.ExecuteReader();
                    if (dr != null)
                    {
                        if (dr.Read())
                        {
                            // Columns are read by position: 0 as a Guid Id, 1 and 3 through
                            // GetNullableString, and 2 through GetString, which throws if that
                            // column holds a database null.
                            retValue = new UserSetting
                            {
                                Id = dr.GetGuid(0),
                                EnterpriseName = dr.GetNullableString(1),
                                ClassUI = dr.GetString(2),
                                Setting = dr.GetNullableString(3)
                            };
                        }
                    }
                }
                finally
                {
                    // Both the connection holder and the data reader are closed here, even when
                    // executing or reading throws.
                    if (holder != null)
                    {
                        holder.Close();
                        holder = null;
                    }
                    if (dr != null)
                    {
                        dr.Close();
                        dr = null;
                    }
                }
            }
            catch { throw; }

            return retValue;
        }

        /// <summary>
        /// Collects every returned row into a new list, so no matching rows gives an empty list
        /// rather than null.
        /// </summary>
        public override System.Collections.Generic.IList<UserSetting> GetSettings
            (System.Guid userGuid, string enterpriseName, string classUIStartWith)
        {
            // If anything throws, the catch below clears the partly filled list and rethrows, so
            // the caller never receives partial results.
            System.Collections.Generic.IList<UserSetting> retValue = new System.Collections.Generic.List<UserSetting>();
            System.Data.SqlClient.SqlDataReader dr = null;

            try
            {
                SqlConnectionHolder holder = null;
                try
                {
                    holder = WELMEVEX.Core.QuaneNex.Provider.Helper.SqlConnectionHelper.GetConnection(this.ConnectionString, true);
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand
                        (Constants.UserSettingGetAll, holder.Connection) { CommandTimeout = this.CommandTimeout, CommandType = System.Data.CommandType.StoredProcedure };
                    cmd.Parameters.AddNewInputParameter(Constants.UserGuidColumnName, System.Data.SqlDbType.UniqueIdentifier, userGuid);
                    cmd.Parameters.AddNewInputParameter(Constants.EnterpriseNameColumnName, System.Data.SqlDbType.NVarChar, enterpriseName);
                    // A trailing % is appended to the prefix before it is sent, so "Grid" is
                    // passed as "Grid%", and a null prefix concatenates to just "%".
                    cmd.Parameters.AddNewInputParameter(Constants.ClassUIColumnName, System.Data.SqlDbType.NVarChar, classUIStartWith + "%");
                    System.Data.SqlClient.SqlParameter retValue_ = cmd.Parameters.AddNewReturnValue(System.Data.SqlDbType.Int);
                    dr = cmd.ExecuteReader();
                    if (dr != null)
                    {
                        while (dr.Read())
                        {
                            retValue.Add(new UserSetting
                            {
                                Id = dr.GetGuid(0),
                                EnterpriseName = dr.GetNullableString(1),
                                ClassUI = dr.GetString(2),
                                Setting = dr.GetNullableString(3)
                            });
                        }
                    }
                }
                finally
                {
                    if (holder != null)
                    {
                        holder.Close();
                        holder = null;
                    }
                    if (dr != null)
                    {
                        dr.Close();
                        dr = null;
                    }
                }
            }
            catch { retValue.Clear(); retValue = null; throw; }

            return retValue;
        }

        /// <summary>
        /// Returns true only when the procedure's return value is non-null and greater than zero;
        /// zero or a negative value gives false.
        /// </summary>
        public override bool DeleteSetting(System.Guid userGuid, string enterpriseName, string classUI)
        {
            bool retValue = false;

            try
            {
                SqlConnectionHolder holder = null;
                try
                {
                    holder = WELMEVEX.Core.QuaneNex.Provider.Helper.SqlConnectionHelper.GetConnection(this.ConnectionString, true);
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand
                        (Constants.UserSettingDel, holder.Connection) { CommandTimeout = this.CommandTimeout, CommandType = System.Data.CommandType.StoredProcedure };
                    cmd.Parameters.AddNewInputParameter(Constants.UserGuidColumnName, System.Data.SqlDbType.UniqueIdentifier, userGuid);
                    cmd.Parameters.AddNewInputParameter(Constants.EnterpriseNameColumnName, System.Data.SqlDbType.NVarChar, enterpriseName);
                    cmd.Parameters.AddNewInputParameter(Constants.ClassUIColumnName, System.Data.SqlDbType.NVarChar, classUI);
                    System.Data.SqlClient.SqlParameter retValue_ = cmd.Parameters.AddNewReturnValue(System.Data.SqlDbType.Int);

                    cmd.ExecuteNonQuery();

                    retValue = (retValue_.Value != null && (int)retValue_.Value > 0);
                }
                finally
                {
                    if (holder != null)
                    {
                        holder.Close();
                        holder = null;
                    }
                }
            }
            catch { throw; }

            return retValue;
        }

        /// <summary>
        /// Returns the procedure's integer return value, or -1 when that value is null.
        /// </summary>
        public override int DeleteSettings(System.Guid userGuid, string enterpriseName, string classUIStartWith)
        {
            int retValue = -1;

            try
            {
                SqlConnectionHolder holder = null;
                try
                {
                    holder = WELMEVEX.Core.QuaneNex.Provider.Helper.SqlConnectionHelper.GetConnection(this.ConnectionString, true);
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Constants.UserSettingDelAll, holder.Connection);
                    cmd.CommandTimeout = this.CommandTimeout;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddNewInputParameter(Constants.UserGuidColumnName, System.Data.SqlDbType.UniqueIdentifier, userGuid);
                    cmd.Parameters.AddNewInputParameter(Constants.EnterpriseNameColumnName, System.Data.SqlDbType.NVarChar, enterpriseName);
                    // Unlike GetSettings, a null prefix is passed as null rather than turned into
                    // "%". Any non-null prefix gets % appended, so an empty string is sent as "%".
                    if (classUIStartWith == null)
                        cmd.Parameters.AddNewInputParameter(Constants.ClassUIColumnName, System.Data.SqlDbType.NVarChar, classUIStartWith);
                    else
                        cmd.Parameters.AddNewInputParameter(Constants.ClassUIColumnName, System.Data.SqlDbType.NVarChar, classUIStartWith + "%");

                    System.Data.SqlClient.SqlParameter retValue_ = cmd.Parameters.AddNewReturnValue(System.Data.SqlDbType.Int);

                    int rowsAffected = cmd.ExecuteNonQuery();

                    // The result comes from the procedure's return value, not from the
                    // rows-affected count that ExecuteNonQuery reports.
                    retValue = (retValue_.Value != null ? (int)retValue_.Value : -1);
                }
                finally
                {
                    if (holder != null)
                    {
                        holder.Close();
                        holder = null;
                    }
                }
            }
            catch { throw; }

            return retValue;
        }
    }
}
