/*
 * Extends the identity client base with typed credentials and one-at-a-time impersonation.
 * Impersonate creates an ImpersonationClient from this client and copies this client's context
 * items onto it. A flag, cleared by the callback the returned object runs on Dispose, blocks
 * nested impersonation.
 */
using WELMEVEX.Security.SecurityTokenService.Client.Properties;
using Microsoft.IdentityModel.SecurityTokenService;
using System;

namespace WELMEVEX.Security.SecurityTokenService.Client
{
    public abstract class GenericIdentityClient<TCredentials> : IdentityClientBase, IGenericIdentityClient
        where TCredentials : class, IBAFCredentials, new()
    {
        private bool impersonating;

        public GenericIdentityClient() : base(new TCredentials())
        {
        }

        public GenericIdentityClient(IBAFCredentials credentials) : base(credentials)
        {
            // The SID item becomes part of every token request, because GetRequestSecurityToken
            // copies AdditionalContext into the request.
            AdditionalContext.Add(
                new ContextItem(
                    new Uri("urn:WELMEVEX/SID"),
                    ServerConfigurationHelper.LicensingHelper.SID));
        }

        /// <summary>
        /// Yields null when the credentials passed to the constructor are not of type TCredentials.
        /// </summary>
        public TCredentials Credentials => InnerCredentials as TCredentials;

        public IDisposable Impersonate<TImpersonatedCredentials>(TImpersonatedCredentials credentials)
            where TImpersonatedCredentials : IBAFCredentials
        {
            // Only one impersonation may be active per client, until the returned object is
            // disposed.
            if (impersonating)
            {
                throw new InvalidOperationException(Resources.AlreadyImpersonating);
            }

            try
            {
                var identityClient = new ImpersonationClient<TImpersonatedCredentials>(
                    this,
                    credentials,
                    () => impersonating = false);

                // The flag is set only after the impersonation client has been built, so a
                // constructor that throws leaves it clear; the callback resets it on Dispose.
                impersonating = true;

                // The current items are copied once, so items added to this client later do not
                // reach the impersonation client.
                identityClient.AdditionalContext.Clear();
                identityClient.AdditionalContext.AddRange(AdditionalContext);

                return identityClient;
            }
            catch
            {
                // Clears the flag if copying the context fails after it was set, so a later
                // Impersonate call is not blocked.
                impersonating = false;
                throw;
            }
        }
    }
}
