using System.Configuration;

namespace DataHelper
{
    /// <summary>
    /// Connection details of the SQL Server that holds the QuaneNex and enterprise databases.
    /// </summary>
    public class EnterpriseHelper
    {
        private readonly string _connectionString;

        public EnterpriseHelper(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// Password of a system SQL login, read from the appSettings entry named for the login
        /// followed by "Password" (e.g. "QuaneNexPassword").
        /// </summary>
        public static string GetUserPassword(SQLUsers user)
        {
            string key = user.ToString() + "Password";
            string password = ConfigurationManager.AppSettings[key];

            if (password == null)
                throw new ConfigurationErrorsException("The appSettings entry '" + key + "' is missing.");

            return password;
        }
    }
}
