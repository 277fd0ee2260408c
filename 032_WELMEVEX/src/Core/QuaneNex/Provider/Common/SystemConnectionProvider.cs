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
        private const string DICTIONARY = "Initial Catalog=";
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
            // Blank or whitespace input falls back to the configured connection string.
            if (baseConnectionString == null || baseConnectionString.Trim().IsNullOrEmpty())
                this.BaseConnectionString = ConfigurationManager.ConnectionStrings["QUANENEX"].ConnectionString;
            else
                this.BaseConnectionString = baseConnectionString;

            this.helper = new EnterpriseHelper(this.BaseConnectionString);
        }

        #endregion

        #region metodos publicos
        public string GetConnectionString()
        {
            return this.GetConnectionString(SQLUsers.QuaneNex);
        }

        /// <summary>
        /// The user's SQL login always replaces any credentials in the base string, and integrated
        /// security is turned off.
        /// </summary>
        public string GetConnectionString(SQLUsers user, string catalogName = null)
        {
            string connectionString = this.BaseConnectionString;

            if (!catalogName.IsNullOrEmpty() && this.BaseConnectionString.IndexOf(DICTIONARY) < 0)
                connectionString = new System.Data.SqlClient.SqlConnectionStringBuilder(connectionString) { InitialCatalog = catalogName }.ConnectionString;
            else if (!catalogName.IsNullOrEmpty())
            {
                int pos = this.BaseConnectionString.IndexOf(DICTIONARY) + DICTIONARY.Length;

                int nextEmptyPos = this.BaseConnectionString.Substring(pos).IndexOf(";");

                if (nextEmptyPos < 0)
                    nextEmptyPos = this.BaseConnectionString.Length - pos;

                // The current catalog name runs from after "Initial Catalog=" to the next
                // semicolon, or to the end of the string.
                string catalog = this.BaseConnectionString.Substring(pos, nextEmptyPos);

                // Only the catalog setting's value is swapped for the new name.
                connectionString = this.BaseConnectionString.Remove(pos, catalog.Length).Insert(pos, catalogName);
            }

            System.Data.SqlClient.SqlConnectionStringBuilder builder = new System.Data.SqlClient.SqlConnectionStringBuilder(connectionString)
            {
                IntegratedSecurity = false,
                UserID = user.ToString(),
                Password = EnterpriseHelper.GetUserPassword(user),
            };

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
