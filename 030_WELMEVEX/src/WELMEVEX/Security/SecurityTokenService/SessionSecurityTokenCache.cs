/*
 * Fulfils the SecurityTokenCache contract by passing every call unchanged to one
 * MruSecurityTokenCache. The return values and out parameters are those of the inner cache.
 */
using System.Collections.Generic;
using System.IdentityModel.Tokens;

namespace WELMEVEX.Security.SecurityTokenService
{
    public class SessionSecurityTokenCache : Microsoft.IdentityModel.Tokens.SecurityTokenCache
    {
        public SessionSecurityTokenCache() { }

        /// <summary>
        /// Static, so all instances share one set of entries. A token added through one instance is
        /// found through another.
        /// </summary>
        private static Microsoft.IdentityModel.MruSecurityTokenCache cache = new Microsoft.IdentityModel.MruSecurityTokenCache();

        /// <summary>
        /// Empties the shared cache, not just this instance's view, because there is only one
        /// underlying store.
        /// </summary>
        public override void ClearEntries()
        {
            cache.ClearEntries();
        }

        public override bool TryAddEntry(object key, SecurityToken value)
        {
            return cache.TryAddEntry(key, value);
        }

        public override bool TryGetAllEntries(object key, out IList<SecurityToken> tokens)
        {
            return cache.TryGetAllEntries(key, out tokens);
        }

        public override bool TryGetEntry(object key, out SecurityToken value)
        {
            return cache.TryGetEntry(key, out value);
        }

        public override bool TryRemoveAllEntries(object key)
        {
            return cache.TryRemoveAllEntries(key);
        }

        public override bool TryRemoveEntry(object key)
        {
            return cache.TryRemoveEntry(key);
        }

        public override bool TryReplaceEntry(object key, SecurityToken newValue)
        {
            return cache.TryReplaceEntry(key, newValue);
        }
    }
}
