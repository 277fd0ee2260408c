/*
 * Base class for providers that turn role and user names into GUIDs. Initialize is called once by
 * the provider framework before use. It fills in a default name and description, reads the command
 * timeout, and loads ConnectionString from ConnectionHelper, throwing when none is found.
 * Subclasses read ConnectionString and CommandTimeout, and because their setters are private, only
 * Initialize sets them.
 */
using WELMEVEX.Core.QuaneNex.Provider.Common.Extension;
using WELMEVEX.Core.QuaneNex.Provider.Helper;
using WELMEVEX.Core.QuaneNex.Provider.Properties;
using System;
using System.Collections.Specialized;
using System.Configuration.Provider;

namespace WELMEVEX.Core.QuaneNex.Provider {
    public abstract class MembershipValidationProvider : ProviderBase {
        /// <summary>
        /// Used as the fallback timeout in Initialize. It is a non-readonly protected field, so a
        /// subclass can change it before Initialize runs.
        /// </summary>
        protected int DefaultCommandTimeout = 30;

        protected string ConnectionString { get; private set; }
        protected int CommandTimeout { get; private set; }

        public abstract Guid GetRoleId(string rolename);
        public abstract Guid GetUserId(string username);

        protected MembershipValidationProvider() {

        }

        public override void Initialize(string name, NameValueCollection config) {
            if (config == null) {
                throw new ArgumentNullException("config");
            }
            if (name.IsNullOrEmpty()) {
                name = "DatabaseValidationProvider";
            }
            // The description must be filled in before base.Initialize, because ProviderBase reads
            // it from config at that point.
            if (config["description"].IsNullOrEmpty()) {
                config["description"] = "Custom Validation provider";
            }
            base.Initialize(name, config);
            // commandTimeout defaults to 30 when absent; the extra arguments are passed through to
            // GetIntValue as they stand.
            CommandTimeout = ValidationHelper.GetIntValue(config, "commandTimeout", DefaultCommandTimeout, true, 0);
            // The connection string does not come from config. The name in the error message is a
            // fixed literal, not a key that was looked up.
            ConnectionString = ConnectionHelper.ConnectionProvider.GetConnectionString();
            if (ConnectionString.IsNullOrEmpty())
                throw new ProviderException(string.Format(Resource.ConnectionStringNotFound, "connectionStringName"));

            // Keys this class handled are removed after they are read, so config keeps only the
            // entries it has not processed.
            config.Remove("description");
            config.Remove("commandTimeout");
        }
    }
}
