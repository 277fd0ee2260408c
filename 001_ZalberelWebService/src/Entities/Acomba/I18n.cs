using ZalberelWebService.Properties;
using System;
using System.Globalization;
using System.Resources;

namespace ZalberelWebService.Entities.Acomba
{
    public class I18n
    {
        /// <summary>
        /// Suffix appended to message keys for the current culture
        /// </summary>
        private static string suffixKey;

        /// <summary>
        /// Get a message
        /// </summary>
        /// <param name="_key">Message key</param>
        public static string Get(string _key)
        {
            // The suffix is chosen once per process from the culture at first call; later culture
            // changes are ignored.
            if (suffixKey == null)
            {
                // Any culture starting with "fr" uses the "__fr" keys, and every other culture
                // uses the bare key.
                if (CultureInfo.CurrentCulture.ToString().StartsWith("fr"))
                    suffixKey = "__fr";
                else
                    suffixKey = "";
            }

            // Returns null when the key has no resource for the chosen suffix, without falling
            // back to the unsuffixed key.
            string msg = Resources.ResourceManager.GetString(String.Format("{0}{1}", _key, suffixKey));
            if ((msg) != null)
                return msg;

            return null;
        }
    }
}
