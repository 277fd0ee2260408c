namespace WELMEVEX.CRM.Common.Shared.Extensions
{
    /// <summary>
    /// Maps a customer language code to the culture string used for formatting.
    /// </summary>
    public static class LanguageExtensions
    {
        private static string _defaultCulture = "EN-CA";

        /// <summary>
        /// Gets the culture info to be used. We need a valid culture info even we are working in full EN.
        /// </summary>
        /// <returns>The culture use CodeLanguage, codecountry</returns>
        public static string GetCultureUse(string customerLanguage)
        {
            // Throws if customerLanguage is null or shorter than two characters. The comparison is
            // case-sensitive, so "fr-CA" falls back to the default. Any "FR" or "EN" prefixed
            // value is returned as given, e.g. "FR-CA" stays "FR-CA" and "ES-MX" becomes "EN-CA".
            if (customerLanguage.Substring(0, 2) != "FR")
            { 
                if (customerLanguage.Substring(0, 2) != "EN")
                { 
                    return _defaultCulture;
                }
            }
            return customerLanguage;
        }

        /// <summary>
        /// Gets the culture info to be used. We need a valid culture info even we are working in full EN.
        /// </summary>
        /// <returns>The culture use CodeLanguage, codecountry</returns>
        public static string GetDefaultCulture()
        {
            return _defaultCulture;
        }
    }
}
