/*
 * Resolves role and user names to GUIDs from the ASP.NET SQL membership store. Roles are found by
 * a direct query on dbo.aspnet_Roles using the ConnectionString set in Initialize. Users are found
 * through the membership provider registered as "SqlMembershipProvider". Both methods return
 * Guid.Empty when the name is unknown.
 */
using WELMEVEX.Core.QuaneNex.Provider.Helper;
using WELMEVEX.Core.QuaneNex.Provider.Properties;
using System;
using System.Data.SqlClient;
using System.Web.Security;

namespace WELMEVEX.Core.QuaneNex.Provider {
    public class SqlMembershipValidationProvider : MembershipValidationProvider {
        public SqlMembershipValidationProvider() {
        }

        public override Guid GetRoleId(string rolename) {
            var id = Guid.Empty;
            // Checking the role first makes an unknown role return Guid.Empty instead of reaching
            // the query.
            if (Roles.RoleExists(rolename) == false) {
                return id;
            }
            var connection = SqlConnectionHelper.GetConnection(this.ConnectionString, true);
            var roleidQuery = new SqlCommand("SELECT RoleId FROM dbo.aspnet_Roles WHERE " +
                                             " LoweredApplicationName = @ApplicationName AND LoweredRoleName = @LoweredRoleName", connection.Connection);

            // Both values are lowercased to match the Lowered columns, so "Admins" is looked up as
            // "admins".
            roleidQuery.Parameters.Add("@ApplicationName", System.Data.SqlDbType.NVarChar).Value = Roles.ApplicationName.ToLower();
            roleidQuery.Parameters.Add("@LoweredRoleName", System.Data.SqlDbType.NVarChar).Value = rolename.ToLower();


            // Any failure, including a null result that cannot unbox to Guid, becomes an exception
            // carrying Resource.RoleNotFound. The finally block closes the connection either way.
            try {
                // set the id result.
                id = (Guid)roleidQuery.ExecuteScalar();
            } catch (Exception) {

                throw new Exception(Resource.RoleNotFound);
            } finally {

                if (connection != null) {
                    connection.Close();
                }
            }

            return id;
        }

        public override Guid GetUserId(string username) {
            // A provider must be registered under this exact name. Passing false means the lookup
            // does not update the user's last-activity time.
            var muser = Membership.Providers["SqlMembershipProvider"].GetUser(username, false);

            var id = Guid.Empty;
            if (muser == null) {
                return id;
            }
            id = (Guid)muser.ProviderUserKey;

            return id;
        }
    }
}
