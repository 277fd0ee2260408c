/*
 * Defines the abstract store behind the security right operations and the typed collection that
 * holds its configured instances. Initialize must run once before use: it defaults the name and
 * description, reads commandTimeout, and takes the connection string from ConnectionHelper,
 * failing with ProviderException when it comes back empty. The collection accepts only
 * SecurityRightProvider instances, so its indexer can cast what it returns.
 */
using System;
using System.Collections.Specialized;
using System.Configuration.Provider;
using WELMEVEX.Core.QuaneNex.Provider.Common.Extension;
using WELMEVEX.Core.QuaneNex.Provider.Helper;
using WELMEVEX.Core.QuaneNex.Provider.Properties;
using WELMEVEX.Security;

namespace WELMEVEX.Core.QuaneNex.Provider.Security
{
    /// <summary>
    /// The store of security profiles, rights and the rights audit, behind the SecurityRight
    /// entry point.
    /// </summary>
    public abstract class SecurityRightProvider : ProviderBase
    {
        /// <summary>
        /// Protected and not readonly, so a derived class can change it before calling Initialize;
        /// it is passed as the fallback when commandTimeout is read.
        /// </summary>
        protected int DefaultCommandTimeout = 30;
        /// <summary>
        /// Starts at 30 so CommandTimeout has a value even on a provider that was never
        /// initialized.
        /// </summary>
        private int _commandTimeout = 30;
        private string _connectionString;

        public abstract void CreateUserProfile(Guid userId);
        public abstract void CreateRoleProfile(Guid roleId);
        public abstract SecurityRightCreateStatus SaveSecurityRights(UserRole userRole, string grantorName, Right[] rights);
        public abstract RightUI[] GetSecurityRightsForUI(UserRole userRole, int? module = null);
        public abstract Right[] GetSecurityRights(bool isAdmin, UserRole userRole, string key, bool includeAll, string superUsername, string superUserPassword);
        public abstract MasterRightItem[] GetSecurityMasterRights(bool filter, int dataLng);
        public abstract bool DeleteSecurityRights(UserRole userRole, string grantorName, Right[] rights);
        public abstract AuditRight[] GetSecurityAuditRights(int dataLng, DateTime startDate, DateTime endDate, string enterpriseName);
        public abstract bool SaveAuditRights(AuditRight auditRight);

        /// <summary>
        /// The system connection string; a provider built without configuration reads it on first
        /// use.
        /// </summary>
        protected string ConnectionString
        {
            // Initialize normally sets the field; this lazy read covers a provider used without
            // Initialize, and a null result is fetched again on the next get.
            get
            {
                if (_connectionString == null)
                    _connectionString = ConnectionHelper.ConnectionProvider.GetConnectionString();
                return _connectionString;
            }
            private set { _connectionString = value; }
        }

        protected int CommandTimeout
        {
            get { return _commandTimeout; }
            private set { _commandTimeout = value; }
        }

        public override void Initialize(string name, NameValueCollection config)
        {
            if (config == null)
                throw new ArgumentNullException("config");

            // ProviderBase.Initialize rejects a null or empty name, so a default is put in before
            // calling it.
            if (name.IsNullOrEmpty())
                name = "SqlSecurityRightProvider";

            if (config["description"].IsNullOrEmpty())
            {
                // Removing first matters: NameValueCollection.Add appends to an existing key,
                // which would leave the empty value joined with the new text.
                config.Remove("description");
                config.Add("description", Resource.SecurityRightProviderDescription);
            }

            base.Initialize(name, config);

            CommandTimeout = ValidationHelper.GetIntValue(config, "commandTimeout", DefaultCommandTimeout, true, 0);
            ConnectionString = ConnectionHelper.ConnectionProvider.GetConnectionString();
            if (ConnectionString.IsNullOrEmpty())
                throw new ProviderException(string.Format(Resource.ConnectionStringNotFound, "connectionStringName"));

            // The attributes handled here are taken out of config once read; connectionStringName
            // is removed although the connection string comes from ConnectionHelper and not from
            // that attribute.
            config.Remove("connectionStringName");
            config.Remove("commandTimeout");
        }
    }

    /// <summary>
    /// The security right providers named in configuration.
    /// </summary>
    public class SecurityRightCollection : ProviderCollection
    {
        public new SecurityRightProvider this[string name]
        {
            // A name not in the collection gives null, which the cast passes through unchanged.
            get { return (SecurityRightProvider)base[name]; }
        }

        public override void Add(ProviderBase provider)
        {
            if (provider == null)
                throw new ArgumentNullException("provider");

            if (!(provider is SecurityRightProvider))
                throw new ArgumentException(string.Format(Resource.InvalidProviderBaseType, provider, typeof(SecurityRightProvider)));

            base.Add(provider);
        }
    }
}
