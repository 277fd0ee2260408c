namespace WELMEVEX.Core.QuaneNex.Provider.Helper
{
    using System.Collections.Specialized;
    using System.Configuration.Provider;
    using WELMEVEX.Core.QuaneNex.Provider.Properties;

    /// <summary>
    /// Reads the numeric attributes of a provider's configuration entry.
    /// </summary>
    public static class ValidationHelper
    {
        /// <summary>
        /// An absent or empty attribute gives defaultValue. Otherwise the value must be an integer,
        /// non-negative when zeroAllowed and positive when not, and at most maxValueAllowed when
        /// that is above 0.
        /// </summary>
        public static int GetIntValue(NameValueCollection config, string valueName, int defaultValue, bool zeroAllowed, int maxValueAllowed)
        {
            string text = config[valueName];
            if (string.IsNullOrEmpty(text))
                return defaultValue;

            int value;
            if (!int.TryParse(text, out value))
            {
                if (zeroAllowed)
                    throw new ProviderException(valueName + Resource.ValueMustBeNonNegativeInteger);

                throw new ProviderException(valueName + Resource.ValueMustPePositiveInteger);
            }

            if (zeroAllowed && value < 0)
                throw new ProviderException(valueName + Resource.ValueMustBeNonNegativeInteger);

            if (!zeroAllowed && value <= 0)
                throw new ProviderException(valueName + Resource.ValueMustPePositiveInteger);

            if (maxValueAllowed > 0 && value > maxValueAllowed)
                throw new ProviderException(string.Format(Resource.ValueTooBig, valueName));

            return value;
        }
    }
}
