/*
 * Configuration section that holds a list of providers, the name of the default provider and a
 * Manager string, all read from the application's configuration file.
 */
using System.Configuration;

namespace WELMEVEX.Core.QuaneNex.Provider
{
    public class WelmevexSettingProviderConfiguration : ConfigurationSection
    {
        /// <summary>
        /// The settings section that the server-setting, mail-setting and enterprise managers read,
        /// the one the user settings read by name.
        /// </summary>
        public const string SectionName = "QuaneNex/settingProvider";

        public WelmevexSettingProviderConfiguration()
        {
            // Manager has no attribute declaring it, so it is registered here at runtime with a
            // null default to let the section read and store it.
            this.Properties.Add(new ConfigurationProperty("Manager", typeof(string), null));
        }

        [ConfigurationProperty("providers")]
        public ProviderSettingsCollection Providers
        {
            get
            {
                return (ProviderSettingsCollection)base["providers"];
            }
        }

        /// <summary>
        /// When the attribute is missing, Default gives "SqlProvider".
        /// </summary>
        [ConfigurationProperty("default", DefaultValue = "SqlProvider")]
        public string Default
        {
            get
            {
                return (string)base["default"];
            }

            set
            {
                base["default"] = value;
            }
        }

        public string Manager
        {
            get
            {
                return (string)base["Manager"];
            }

            set
            {
                base["Manager"] = value;
            }
        }
    }
}
