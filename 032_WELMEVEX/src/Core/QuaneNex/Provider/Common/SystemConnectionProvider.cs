/*
 * Builds SQL Server connection strings for named database users. A base connection string is fixed
 * when the object is constructed. It comes either from the supplied argument or from the QUANENEX
 * entry in the application configuration, and every later call builds on it. GetConnectionString
 * adds SQL login credentials for the chosen user, takes the password from EnterpriseHelper, and
 * can switch the catalog. GetServerName uses that output only to read back the data source.
 */
using System;
using System.Configuration;
using DataHelper;
using WELMEVEX.Core.QuaneNex.Provider.Common.Extension;

namespace WELMEVEX.Core.QuaneNex.Provider.Common
{
    /// <summary>
    /// Builds connection strings from the QUANENEX configuration entry or a supplied base string.
    /// </summary>
    public class SystemConnectionProvider : ISystemConnectionProvider
    {
        #region atributos privados
        private EnterpriseHelper helper;
        /// <summary>
        /// Both constructors assign this before they create the helper, so it is null only while
        /// construction is running.
        /// </summary>
        private string _baseConnectionString = null;
        #endregion

        #region propiedades
        public string BaseConnectionString
        {
            get { return _baseConnectionString; }
            set { _baseConnectionString = value; }
        }
        #endregion

        #region constructores
        public SystemConnectionProvider()
        {
            this.BaseConnectionString = ConfigurationManager.ConnectionStrings["QUANENEX"].ConnectionString;

            this.helper = new EnterpriseHelper(this.BaseConnectionString);
        }

        public SystemConnectionProvider(string baseConnectionString)
        {
            // A null argument, or one whose trimmed text passes the IsNullOrEmpty check, falls
            // back to the configured QUANENEX string; any other value is used as given.
            if (baseConnectionString == null || baseConnectionString.Trim().IsNullOrEmpty())
                this.BaseConnectionString = ConfigurationManager.ConnectionStrings["QUANENEX"].ConnectionString;
            else
                this.BaseConnectionString = baseConnectionString;

            this.helper = new EnterpriseHelper(this.BaseConnectionString);
        }

        #endregion

        #region metodos publicos
        /// <summary>
        /// Uses the QuaneNex user and keeps whatever catalog the base string names.
        /// </summary>
        public string GetConnectionString()
        {
            return this.GetConnectionString(SQLUsers.QuaneNex);
        }

        public string GetConnectionString(SQLUsers user, string catalogName = null)
        {
            // Starting from the base string carries over the server, catalog and other settings.
            // It then turns off integrated security and sets the user name to the enum member's
            // name, so SQLUsers.QuaneNex gives UserID "QuaneNex".
            System.Data.SqlClient.SqlConnectionStringBuilder builder = new System.Data.SqlClient.SqlConnectionStringBuilder(this.BaseConnectionString)
            {
                IntegratedSecurity = false,
                UserID = user.ToString(),
                Password = EnterpriseHelper.GetUserPassword(user),
            };

            // A given catalog replaces the base string's catalog, or is added when it names none.
            if (!catalogName.IsNullOrEmpty())
                builder.InitialCatalog = catalogName;

            return builder.ConnectionString;
        }

        /// <summary>
        /// Reads the server from the QuaneNex connection string, which has the same data source
        /// as the base string.
        /// </summary>
        public string GetServerName()
        {
            System.Data.SqlClient.SqlConnectionStringBuilder connString = new System.Data.SqlClient.SqlConnectionStringBuilder(GetConnectionString());

            return connString.DataSource;
        }
        #endregion
    }
}
