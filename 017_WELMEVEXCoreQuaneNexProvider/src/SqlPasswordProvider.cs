/*
 * Reads and writes hashed passwords and salts for the current Membership provider by calling its
 * membership stored procedures directly over ADO.NET. The read methods share one procedure and
 * differ only in the column they return, and the write method checks that the user exists before
 * it stores a new hash and salt. Values the provider keeps private, such as its command timeout,
 * are reached through reflection on the provider's base type. The looked-up members are held in a
 * shared static dictionary so each lookup is done once.
 */
namespace WELMEVEX.Core.QuaneNex.Provider
{
    using WELMEVEX.Core.QuaneNex.Provider.Common.Extension;
    using WELMEVEX.Core.QuaneNex.Provider.Helper;
    using System;
    using System.Collections.Generic;
    using System.Configuration.Provider;
    using System.Data;
    using System.Data.SqlClient;
    using System.Web.Configuration;
    using System.Web.Hosting;
    using System.Web.Security;

    public class SqlPasswordProvider
    {
        /// <summary>
        /// Maps a helper's own name to the reflected member it found, so repeated calls skip the
        /// reflection lookup; the key also serves as the member name.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<string, object> cache = new System.Collections.Generic.Dictionary<string, object>();

        /// <summary>
        /// The factory receives the key and passes it to GetMethod as the name of a non-public
        /// instance method on the provider's base class, then invokes it on Membership.Provider
        /// with the three arguments.
        /// </summary>
        private static string cachedGetPasswordWithFormat(string username, int status, string passwordHash)
        {
            return (string)((System.Reflection.MethodInfo)cache.FindOrCreate(nameof(cachedGetPasswordWithFormat), _ => Membership.Provider.GetType().BaseType.GetMethod(_, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))).Invoke(Membership.Provider, new object[] { username, status, passwordHash });
        }

        /// <summary>
        /// Reads a non-public instance field of the provider's base class by the same name, so
        /// commands here use the provider's configured timeout instead of the ADO.NET default.
        /// </summary>
        private static int cachedCommandTimeout => (int)((System.Reflection.FieldInfo)cache.FindOrCreate(nameof(cachedCommandTimeout), _ => Membership.Provider.GetType().BaseType.GetField(_, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetField))).GetValue(Membership.Provider);

        /// <summary>
        /// Invokes a parameterless non-public method of the provider's base class through the same
        /// cache.
        /// </summary>
        private static string cachedApplicationName() => (string)((System.Reflection.MethodInfo)cache.FindOrCreate(nameof(cachedApplicationName), _ => Membership.Provider.GetType().BaseType.GetMethod(_, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))).Invoke(Membership.Provider, new object[0]);

        /// <summary>
        /// Returns the password salt for the specified user.
        /// </summary>
        public static string GetPasswordSalt(string username)
        {
            // Username is passed by ref so the check can replace it with a normalized value before
            // it reaches the query; 256 is the length limit given to the check.
            SecurityUtility.CheckParameter(ref username, true, false, true, 256, "username");

            SqlDataReader reader = null;
            SqlConnectionHolder conn = null;
            string password = null;

            try
            {
                conn = SqlConnectionHelper.GetConnection(ConnectionHelper.ConnectionProvider.GetConnectionString(), true);

                SqlCommand cmd = new SqlCommand("dbo.aspnet_Membership_GetPasswordWithFormat", conn.Connection)
                {
                    CommandTimeout = cachedCommandTimeout,
                    CommandType = CommandType.StoredProcedure
                };

                cmd.Parameters.AddNewInputParameter("@ApplicationName", SqlDbType.NVarChar, Membership.Provider.ApplicationName);
                cmd.Parameters.AddNewInputParameter("@UserName", SqlDbType.NVarChar, username);
                // False asks the procedure not to update the user's activity date, so reading a
                // salt has no side effect on the user record.
                cmd.Parameters.AddNewInputParameter("@UpdateLastLoginActivityDate", SqlDbType.Bit, false);
                cmd.Parameters.AddNewInputParameter("@CurrentTimeUtc", SqlDbType.DateTime, DateTime.UtcNow);

                cmd.Parameters.AddNewReturnValue(SqlDbType.Int);

                reader = cmd.ExecuteReader();
                // A missing user gives no row, and the method then returns null rather than
                // throwing.
                if (reader != null && reader.Read())
                {
                    // Column 2 of the result row holds the salt; GetPassword reads column 0 of the
                    // same row for the password.
                    password = reader.GetNullableString(2);
                }
            }
            // check to make sure the reader and conn was cleanned
            finally
            {
                // The reader is closed before the connection; both run in finally so an exception
                // from the command still releases the connection.
                if (reader != null) { reader.Close(); reader = null; }
                if (conn != null) { conn.Close(); conn = null; }
            }

            return password;

        }

        /// <summary>
        /// Returns the password for the specified user.
        /// </summary>
        public static string GetPassword(string username)
        {
            SecurityUtility.CheckParameter(ref username, true, false, true, 256, "username");

            SqlDataReader reader = null;
            SqlConnectionHolder conn = null;
            string password = null;

            try
            {
                conn = SqlConnectionHelper.GetConnection(ConnectionHelper.ConnectionProvider.GetConnectionString(), true);

                SqlCommand cmd = new SqlCommand("dbo.aspnet_Membership_GetPasswordWithFormat", conn.Connection)
                {
                    CommandTimeout = cachedCommandTimeout,
                    CommandType = CommandType.StoredProcedure
                };

                cmd.Parameters.AddNewInputParameter("@ApplicationName", SqlDbType.NVarChar, Membership.Provider.ApplicationName);
                cmd.Parameters.AddNewInputParameter("@UserName", SqlDbType.NVarChar, username);
                cmd.Parameters.AddNewInputParameter("@UpdateLastLoginActivityDate", SqlDbType.Bit, false);
                cmd.Parameters.AddNewInputParameter("@CurrentTimeUtc", SqlDbType.DateTime, DateTime.UtcNow);

                cmd.Parameters.AddNewReturnValue(SqlDbType.Int);

                reader = cmd.ExecuteReader();
                if (reader != null && reader.Read())
                {
                    // Same procedure and parameters as GetPasswordSalt; only the column index
                    // differs.
                    password = reader.GetNullableString(0);
                }
            }
            // check to make sure the reader and conn was cleanned
            finally
            {
                if (reader != null) { reader.Close(); reader = null; }
                if (conn != null) { conn.Close(); conn = null; }
            }

            return password;
        }

        /// <summary>
        /// Resets a user's password after it has set the password and passwordSalt. 
        /// </summary>
        /// <param name="newPassword">This is the hashed password</param>
        public static bool SetHashedPassword(string username, string newPassword, string newSalt)
        {
            // Empty or null hash and salt are rejected before any database work or username check.
            if (string.IsNullOrEmpty(newPassword) || string.IsNullOrEmpty(newSalt))
                throw new ApplicationException(Properties.Resource.InvalidPassword);

            SecurityUtility.CheckParameter(ref username, true, false, true, 256, "username");

            int? iResult = null;
            SqlConnectionHolder conn = null;

            try
            {
                conn = SqlConnectionHelper.GetConnection(ConnectionHelper.ConnectionProvider.GetConnectionString(), true);

                SqlCommand cmd = new SqlCommand("dbo.aspnet_Membership_SetPasswordWithFormat", conn.Connection)
                {
                    CommandTimeout = cachedCommandTimeout,
                    CommandType = CommandType.StoredProcedure
                };

                // This check runs after the connection is opened, so the finally block still
                // closes it when the exception is thrown.
                if (newPassword.Length > 128)
                    throw new ApplicationException(Properties.Resource.InvalidPassword);

                // check if user exists
                MembershipUser user = Membership.GetUser(username, false);
                if (user == null)
                {
                    throw new ProviderException(Properties.Resource.CannotResetPassword);
                }

                cmd.Parameters.AddNewInputParameter("@ApplicationName", SqlDbType.NVarChar, Membership.Provider.ApplicationName);
                cmd.Parameters.AddNewInputParameter("@UserName", SqlDbType.NVarChar, username);
                cmd.Parameters.AddNewInputParameter("@NewPassword", SqlDbType.NVarChar, newPassword);
                cmd.Parameters.AddNewInputParameter("@PasswordSalt", SqlDbType.NVarChar, newSalt);

                SqlParameter prm = cmd.Parameters.AddNewReturnValue(SqlDbType.Int);

                cmd.ExecuteNonQuery();

                // The procedure's return code is read from the return-value parameter after
                // ExecuteNonQuery completes.
                iResult = (int?)prm.Value;
            }
            finally
            {
                if (conn != null) { conn.Close(); conn = null; }
            }

            // Return code 0 means success; for example 99 leads to a UserLockedOut exception, and
            // 1 leads to CannotResetPassword.
            if (iResult.HasValue)
            {
                switch (iResult.Value)
                {
                    case 0:
                        return true;
                    case 1:
                        throw new ProviderException(Properties.Resource.CannotResetPassword);
                    case 99:
                        throw new ProviderException(Properties.Resource.UserLockedOut);
                }
            }

            // Reached when no return code was set or the code is not 0, 1 or 99, such as 5.
            throw new ProviderException(Properties.Resource.UnknownProblem);
        }
    }
}
