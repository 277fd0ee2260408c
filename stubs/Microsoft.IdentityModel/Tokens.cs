// Stand-in for the token types of Windows Identity Foundation 3.5 (Microsoft.IdentityModel.Tokens,
// Microsoft.IdentityModel), a sign-in framework: token handlers, token caches, the on-behalf-of token
// element and the failed sign-in exception.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IdentityModel.Tokens;
using System.Linq;
using System.Xml;
using Microsoft.IdentityModel.Claims;
using Microsoft.IdentityModel.Tokens;

namespace Microsoft.IdentityModel.Tokens
{
    /// <summary>A sign-in the token service refused; the message is the service's fault code.</summary>
    [Serializable]
    public class FailedAuthenticationException : Exception
    {
        public FailedAuthenticationException()
        {
        }

        public FailedAuthenticationException(string message) : base(message)
        {
        }

        public FailedAuthenticationException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class SecurityTokenElement
    {
        public SecurityTokenElement(SecurityToken securityToken)
        {
            SecurityToken = securityToken;
        }

        public SecurityToken SecurityToken { get; private set; }
    }

    /// <summary>
    /// Reads and validates issued tokens with the .NET Framework's own token handlers: those of the
    /// system.identityModel configuration section when the application has one, else the defaults.
    /// </summary>
    public class SecurityTokenHandlerCollection
    {
        private global::System.IdentityModel.Tokens.SecurityTokenHandlerCollection handlers;

        private global::System.IdentityModel.Tokens.SecurityTokenHandlerCollection Handlers
            => handlers ?? (handlers = ConfigurationManager.GetSection("system.identityModel") != null
                ? new global::System.IdentityModel.Configuration.IdentityConfiguration(true).SecurityTokenHandlers
                : global::System.IdentityModel.Tokens.SecurityTokenHandlerCollection.CreateDefaultSecurityTokenHandlerCollection());

        public SecurityToken ReadToken(XmlReader reader)
        {
            return Handlers.ReadToken(reader);
        }

        public ClaimsIdentityCollection ValidateToken(SecurityToken token)
        {
            var identities = new ClaimsIdentityCollection();
            foreach (var identity in Handlers.ValidateToken(token))
            {
                identities.Add(Convert(identity));
            }
            return identities;
        }

        private static ClaimsIdentity Convert(System.Security.Claims.ClaimsIdentity identity)
        {
            return new ClaimsIdentity(identity.Claims.Select(c => new Claim(c.Type, c.Value)), identity.AuthenticationType)
            {
                Actor = identity.Actor == null ? null : Convert(identity.Actor)
            };
        }
    }

    public abstract class SecurityTokenCache
    {
        public abstract void ClearEntries();

        public abstract bool TryAddEntry(object key, SecurityToken value);

        public abstract bool TryGetAllEntries(object key, out IList<SecurityToken> tokens);

        public abstract bool TryGetEntry(object key, out SecurityToken value);

        public abstract bool TryRemoveAllEntries(object key);

        public abstract bool TryRemoveEntry(object key);

        public abstract bool TryReplaceEntry(object key, SecurityToken newValue);
    }
}

namespace Microsoft.IdentityModel
{
    /// <summary>
    /// A token cache of bounded size that holds one token per key and, when full, drops the entry
    /// least recently added or read. Safe to share between threads.
    /// </summary>
    public class MruSecurityTokenCache : SecurityTokenCache
    {
        private const int MaximumSize = 20000;

        private readonly object sync = new object();
        private readonly LinkedList<KeyValuePair<object, SecurityToken>> mru = new LinkedList<KeyValuePair<object, SecurityToken>>();
        private readonly Dictionary<object, LinkedListNode<KeyValuePair<object, SecurityToken>>> items = new Dictionary<object, LinkedListNode<KeyValuePair<object, SecurityToken>>>();

        public override void ClearEntries()
        {
            lock (sync)
            {
                items.Clear();
                mru.Clear();
            }
        }

        /// <summary>Returns false, leaving the cache as it is, when the key is already there.</summary>
        public override bool TryAddEntry(object key, SecurityToken value)
        {
            lock (sync)
            {
                if (items.ContainsKey(key))
                {
                    return false;
                }
                if (items.Count >= MaximumSize)
                {
                    items.Remove(mru.Last.Value.Key);
                    mru.RemoveLast();
                }
                items.Add(key, mru.AddFirst(new KeyValuePair<object, SecurityToken>(key, value)));
                return true;
            }
        }

        public override bool TryGetAllEntries(object key, out IList<SecurityToken> tokens)
        {
            var found = TryGetEntry(key, out var token);
            tokens = found ? new List<SecurityToken> { token } : new List<SecurityToken>();
            return found;
        }

        public override bool TryGetEntry(object key, out SecurityToken value)
        {
            lock (sync)
            {
                if (!items.TryGetValue(key, out var node))
                {
                    value = null;
                    return false;
                }
                mru.Remove(node);
                mru.AddFirst(node);
                value = node.Value.Value;
                return true;
            }
        }

        public override bool TryRemoveAllEntries(object key)
        {
            return TryRemoveEntry(key);
        }

        public override bool TryRemoveEntry(object key)
        {
            lock (sync)
            {
                if (!items.TryGetValue(key, out var node))
                {
                    return false;
                }
                items.Remove(key);
                mru.Remove(node);
                return true;
            }
        }

        /// <summary>Returns false when the key is not there; nothing is added then.</summary>
        public override bool TryReplaceEntry(object key, SecurityToken newValue)
        {
            lock (sync)
            {
                if (!items.TryGetValue(key, out var node))
                {
                    return false;
                }
                mru.Remove(node);
                items[key] = mru.AddFirst(new KeyValuePair<object, SecurityToken>(key, newValue));
                return true;
            }
        }
    }
}
