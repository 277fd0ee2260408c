/*
 * Holds the configured settings providers and accepts only UserSettingProvider instances. Add
 * rejects null with ArgumentNullException and any other provider type with ArgumentException. The
 * indexer casts the base lookup back to UserSettingProvider.
 */
using System;
using System.Configuration.Provider;
using WELMEVEX.Core.QuaneNex.Provider.Properties;

namespace WELMEVEX.Core.QuaneNex.Provider
{
    public class UserSettingCollection : ProviderCollection
    {
        public override void Add(ProviderBase provider)
        {
            if (provider == null)
                throw new ArgumentNullException("provider");

            if (provider as UserSettingProvider == null)
                throw new ArgumentException(string.Format(Resource.InvalidProviderBaseType, provider, typeof(UserSettingProvider)));

            base.Add(provider);
        }

        public new UserSettingProvider this[string name]
        {
            get { return (UserSettingProvider)base[name]; }
        }
    }
}
