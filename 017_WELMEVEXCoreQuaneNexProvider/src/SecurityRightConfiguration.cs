/*
 * Configuration element that adds an isAuditingEnabled boolean attribute, which is false when the
 * attribute is absent.
 */
using System.Configuration;

namespace WELMEVEX.Core.QuaneNex.Provider {
    public class SecurityRightConfiguration : WelmevexSettingProviderConfiguration {
        internal const bool DefaultIsAuditingEnabled = false;

        public SecurityRightConfiguration() {
        }

        /// <summary>
        /// The configuration system supplies the declared default when the attribute is missing, so
        /// the getter's cast always receives a bool.
        /// </summary>
        [ConfigurationProperty("isAuditingEnabled", DefaultValue = false)]
        public bool IsAuditingEnabled {
            get {
                return (bool)(base["isAuditingEnabled"]);
            }
            set {
                base["isAuditingEnabled"] = value;
            }
        }
    }
}
