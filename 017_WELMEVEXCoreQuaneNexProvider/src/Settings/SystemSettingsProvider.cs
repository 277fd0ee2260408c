namespace WELMEVEX.Core.QuaneNex.Provider.Settings
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using WELMEVEX.Core.QuaneNex.Provider.Common.Extension;

    /// <summary>
    /// The store of the enterprises' mail server settings, behind MailServerSettingsHelper. The
    /// password arrives and leaves encrypted, with its key and IV.
    /// </summary>
    public abstract class SystemSettingsProvider : System.Configuration.Provider.ProviderBase
    {
        /// <summary>
        /// The mail settings of the named enterprise; empty when it has none.
        /// </summary>
        public abstract IEnumerable<EnterpriseMailConfig> GetEnterpriseMailConfigs(string enterpriseName);

        /// <summary>
        /// Creates or replaces the mail settings of the named enterprise.
        /// </summary>
        public abstract MailServerSettingsCreationStatus SaveEnterpriseMailConfig(string enterpriseName, EnterpriseMailConfig mailConfig);

        public override void Initialize(string name, NameValueCollection config)
        {
            if (config == null)
            {
                throw new ArgumentNullException("config");
            }

            if (name.IsNullOrEmpty())
            {
                name = "SqlSystemSettingsProvider";
            }

            base.Initialize(name, config);

            config.Remove("connectionStringName");
        }
    }
}
