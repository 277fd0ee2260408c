/*
 * Holds named MembershipValidationProvider instances. Add rejects null and any other provider
 * type, so the typed indexer's cast works for each stored entry.
 */
using WELMEVEX.Core.QuaneNex.Provider.Properties;
using System;
using System.Configuration.Provider;

namespace WELMEVEX.Core.QuaneNex.Provider {
    public class MembershipValidationProviderCollection : ProviderCollection {
        public MembershipValidationProviderCollection() {

        }

        /// <summary>
        /// An unknown name gives null from the base indexer, and casting null also yields null.
        /// </summary>
        public new MembershipValidationProvider this[string name] => (MembershipValidationProvider)base[name];

        public override void Add(ProviderBase provider) {
            if (provider == null) {
                throw new ArgumentNullException("provider");
            }
            if (!(provider is MembershipValidationProvider)) {
                throw new ArgumentException(string.Format(Resource.InvalidProviderBaseType, provider, typeof(MembershipValidationProvider)));
            }
            base.Add(provider);
        }
    }
}
