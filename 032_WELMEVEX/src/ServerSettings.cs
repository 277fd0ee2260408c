using System.Collections.Specialized;
using System.Globalization;
using System.Runtime.Serialization;

namespace WELMEVEX
{
    /// <summary>
    /// The settings of product instances.
    /// The settings indicates the functions which will be enabled or visible.
    /// </summary>
    [DataContract]
    public class ServerSettings
    {
        /// <summary>
        /// Constructs a new instance of <see cref="ServerSettings"/>.
        /// </summary>
        /// <param name="settings">The settings which the instance will hold.</param>
        public ServerSettings(NameValueCollection settings)
        {
            // A null argument becomes an empty collection, so the defaults below are not applied
            // to instances built here.
            _settings = settings ?? new NameValueCollection();
        }

        private const string DefaultLanguageKey = "DefaultLanguage";
        private const string DefaultDataLanguageKey = "DefaultDataLanguage";
        private const string IsAuditEnabledKey = "IsAuditEnabled";
        private const string RapidAddressExpirationDateKey = "RapidAddressExpirationDate";

        private NameValueCollection _settings;

        /// <summary>
        /// Gets settings.
        /// </summary>
        public NameValueCollection Settings
        {
            get
            {
                // Data contract deserialization skips the constructor and _settings is not a data
                // member, so it arrives null and gets these defaults.
                if (_settings == null)
                {
                    // IsAuditEnabled is not seeded, so it reads as false until set.
                    _settings = new NameValueCollection
                    {
                        { DefaultLanguageKey, CultureInfo.CurrentUICulture.Name },
                        { DefaultDataLanguageKey, CultureInfo.CurrentUICulture.Name },
                        { RapidAddressExpirationDateKey, "" },
                    };
                }
                return _settings;
            }
        }

        /// <summary>
        /// Gets the default UI language.
        /// </summary>
        [DataMember]
        public string DefaultLanguage
        {
            get
            {
                // The indexer gives null only for a missing key; a stored empty string is returned
                // as is.
                var defaultLanguage = Settings[DefaultLanguageKey];
                if (defaultLanguage == null)
                    defaultLanguage = CultureInfo.CurrentUICulture.Name;
                return defaultLanguage;
            }
            set
            {
                Settings[DefaultLanguageKey] = value;
            }
        }

        /// <summary>
        /// Gets the default data language.
        /// </summary>
        [DataMember]
        public string DefaultDataLanguage
        {
            get
            {
                var defaultLanguage = Settings[DefaultDataLanguageKey];
                if (defaultLanguage == null)
                    defaultLanguage = CultureInfo.CurrentUICulture.Name;
                return defaultLanguage;
            }
            set
            {
                Settings[DefaultDataLanguageKey] = value;
            }
        }

        /// <summary>
        /// Gets or sets whether audit is enabled.
        /// </summary>
        [DataMember]
        public bool IsAuditEnabled
        {
            get
            {
                // Only an exact single "Y" counts; "y", a missing key or several values joined by
                // commas all read false.
                return Settings[IsAuditEnabledKey] == "Y";
            }
            set
            {
                // Setting replaces any values under the key with one "Y" or "N".
                Settings[IsAuditEnabledKey] = value ? "Y" : "N";
            }
        }

        /// <summary>
        /// Gets or sets the Encrypted RapidAddressExpirationDate.
        /// </summary>
        public string EncryptedRapidAddressExpirationDate
        {
            get
            {
                // The value is returned as stored, with no decryption; it is null when the key is
                // missing.
                return Settings[RapidAddressExpirationDateKey];
            }
            set
            {
                Settings[RapidAddressExpirationDateKey] = value;
            }
        }

    }
}
