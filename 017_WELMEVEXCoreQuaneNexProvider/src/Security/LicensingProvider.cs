using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration.Provider;
using WELMEVEX.Core.QuaneNex.Provider.Common.Extension;
using WELMEVEX.Core.QuaneNex.Provider.Helper;
using WELMEVEX.Core.QuaneNex.Provider.Properties;
using WELMEVEX.Security;

namespace WELMEVEX.Core.QuaneNex.Provider.Security
{
    /// <summary>
    /// A source of the licensed features: the licensing service (WebLicensingProvider) or the
    /// offline store (SqlLicensingProvider). A call that a source cannot answer fails with
    /// NotSupportedException.
    /// </summary>
    public abstract class LicensingProvider : ProviderBase
    {
        protected int DefaultCommandTimeout = 30;
        private int _commandTimeout = 30;
        private string _connectionString;

        /// <summary>
        /// The features granted to this server, or to the super user when one is given; null when
        /// none can be had.
        /// </summary>
        public abstract FeaturesCollection GetFeatures(string superUsername = null, string superUserPassword = null);

        /// <summary>
        /// Keeps the features, with the start of their grace period (null: not started).
        /// </summary>
        public virtual void SaveFeatures(FeaturesCollection features, string name, DateTime? gracePeriodStartDate = null)
        {
            throw new NotSupportedException();
        }

        public virtual void ResetGracePeriod()
        {
            throw new NotSupportedException();
        }

        public virtual string GetInstallationPlan()
        {
            throw new NotSupportedException();
        }

        public virtual DevKeyList GetDevKeyList(string devkey)
        {
            throw new NotSupportedException();
        }

        public virtual DateTime? GetAcombaOneExpirationDate()
        {
            throw new NotSupportedException();
        }

        public virtual DateTime? GetRapidAddressExpirationDate()
        {
            throw new NotSupportedException();
        }

        public virtual Dictionary<string, string> GetInstallationTypes(string CIU)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Sends a state report to the licensing service; true when it was accepted.
        /// </summary>
        public virtual bool LogStates(string content)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The application name sent with each licensing request, from the provider's
        /// callingApplication attribute.
        /// </summary>
        protected string CallingApplication { get; private set; }

        /// <summary>
        /// The system connection string; a provider built without configuration reads it on first
        /// use.
        /// </summary>
        protected string ConnectionString
        {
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

            if (name.IsNullOrEmpty())
                name = "SqlLicensingProvider";

            if (config["description"].IsNullOrEmpty())
            {
                config.Remove("description");
                config.Add("description", Resource.LicensingProviderDescription);
            }

            base.Initialize(name, config);

            CommandTimeout = ValidationHelper.GetIntValue(config, "commandTimeout", DefaultCommandTimeout, true, 0);
            CallingApplication = config["callingApplication"];
            ConnectionString = ConnectionHelper.ConnectionProvider.GetConnectionString();

            config.Remove("connectionStringName");
            config.Remove("commandTimeout");
            config.Remove("callingApplication");
        }
    }

    /// <summary>
    /// The licensing providers named in configuration.
    /// </summary>
    public class LicensingProviderCollection : ProviderCollection
    {
        public new LicensingProvider this[string name]
        {
            get { return (LicensingProvider)base[name]; }
        }

        public override void Add(ProviderBase provider)
        {
            if (provider == null)
                throw new ArgumentNullException("provider");

            if (!(provider is LicensingProvider))
                throw new ArgumentException(string.Format(Resource.InvalidProviderBaseType, provider, typeof(LicensingProvider)));

            base.Add(provider);
        }
    }
}
