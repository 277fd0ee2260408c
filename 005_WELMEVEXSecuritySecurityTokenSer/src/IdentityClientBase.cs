/*
 * Manages one login session against the STS. Login requests an issued token through the
 * credentials' channel factory. When the credentials manage the principal, it also reads the
 * session id claim, builds a principal from a second token carrying the full claims, and hands
 * that principal to ClientContext. SecurityToken, SecurityTokenWithFullClaims and Principal are
 * filled lazily and cached. Logout announces the anonymous principal, tells the session service to
 * log out the token, and resets the cached state. Dispose runs Logout.
 */
using WELMEVEX.Security.SecurityTokenService.Client.Properties;
using WELMEVEX.Security.SecurityTokenService.Common.Extensions;
using WELMEVEX.Security.SecurityTokenService.Contract;
using Microsoft.IdentityModel.Claims;
using Microsoft.IdentityModel.Protocols.WSTrust;
using Microsoft.IdentityModel.SecurityTokenService;
using SecurityRandom;
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens;
using System.ServiceModel;
using System.ServiceModel.Channels;
using SecurityTokenHelper = WELMEVEX.Security.SecurityTokenService.Client.SecurityTokenHelper;

namespace WELMEVEX.Security.SecurityTokenService.Client
{
    public class IdentityClientBase : IDisposable
    {
        private string sessionId;

        private IBAFCredentials credentials;

        private string appliesToUri;
        private string serverAddress;

        /// <summary>
        /// Cached values are filled on first use; Logout clears the principal and full-claims token
        /// but keeps securityToken.
        /// </summary>
        private IClaimsPrincipal claimsPrincipal = null;

        private bool isLoggedIn = false;

        private SecurityToken securityToken = null;
        private SecurityToken securityTokenWithFullClaims = null;

        private List<ContextItem> additionalContext = new List<ContextItem>();

        internal IdentityClientBase(IBAFCredentials credentials)
        {
            InnerCredentials = credentials;
        }

        protected string SessionId
        {
            get => sessionId;
            private set => sessionId = value;
        }

        protected IBAFCredentials InnerCredentials
        {
            get => credentials;
            set => credentials = value;
        }

        public string AppliesToUri
        {
            get => appliesToUri;
            set => appliesToUri = value;
        }

        public string ServerAddress
        {
            get => serverAddress;
            set => serverAddress = value;
        }

        /// <summary>
        /// Stays null when the credentials do not manage the principal; otherwise the first read
        /// may fetch the full-claims token from the server.
        /// </summary>
        public IClaimsPrincipal Principal
        {
            get
            {
                if (claimsPrincipal == null)
                {
                    if (InnerCredentials.ShouldManagePrincipal)
                    {
                        claimsPrincipal = SecurityTokenWithFullClaims.CreatePrincipal();
                    }
                }
                return claimsPrincipal;
            }
        }

        public bool IsLoggedIn
        {
            get => isLoggedIn;
            private set => isLoggedIn = value;
        }

        public void Login()
        {
            // The address is needed to build both the STS factory and the session service factory.
            if (string.IsNullOrEmpty(ServerAddress)) throw new ArgumentNullException("ServerAddress");

            // A fresh token is requested on every Login, replacing any cached one.
            var securityToken = RequestSecurityToken();

            if (InnerCredentials.ShouldManagePrincipal)
            {
                if (ClientContext.ChangePrincipalDelegate != null)
                {
                    // Reading Principal here fetches the full-claims token and builds the
                    // principal when they are not cached yet.
                    ClientContext.ChangePrincipalDelegate(Principal);
                }
            }

            IsLoggedIn = true;
        }

        private SecurityToken RequestSecurityToken()
        {
            var requestSecurityToken = GetRequestSecurityToken();

            // A new channel factory is built from the credentials for each request.
            securityToken = SecurityTokenHelper.GetSecurityToken(requestSecurityToken, InnerCredentials.CreateFactory(ServerAddress));

            if (InnerCredentials.ShouldManagePrincipal)
            {
                // The session id comes from the "WELMEVEX/S" claim of the issued token; when that
                // claim is absent, the previous SessionId is kept.
                var sessionId = (securityToken as GenericXmlSecurityToken).CreatePrincipal().Identity.GetClaim("WELMEVEX/S");

                if (sessionId != null)
                {
                    SessionId = sessionId;
                }
            }

            return securityToken;
        }

        protected virtual ChannelFactory<ISessionService> GetSessionServiceChannelFactory()
        {
            var endpoint = new EndpointAddress(AddressConfigurationHelper.GenerateAddress(
                "ISessionServiceEndpoint", ServerAddress));

            return new ChannelFactory<ISessionService>("ISessionServiceEndpoint", endpoint);
        }

        public void Logout()
        {
            // Calling this while not logged in does nothing, so Dispose is safe to call
            // repeatedly.
            if (IsLoggedIn)
            {
                if (InnerCredentials.ShouldManagePrincipal)
                {
                    if (ClientContext.ChangePrincipalDelegate != null)
                    {
                        ClientContext.ChangePrincipalDelegate(ClaimsPrincipal.AnonymousPrincipal);
                    }
                }

                var factory = GetSessionServiceChannelFactory();
                factory.ConfigureChannelFactory<ISessionService>();
                // Disables interactive credential selection, so logout never prompts the user.
                factory.Credentials.SupportInteractive = false;

                try
                {
                // The channel is authenticated with the issued token, and the server is told that
                // token's Id.
                var channel = (ISessionService)ChannelFactoryOperations.CreateChannelWithIssuedToken(factory, SecurityToken);
                channel.LogoutToken(SecurityToken.Id);
                ((ICommunicationObject)channel).Close();
                factory.Close();
                factory = null;
                }
                finally
                {
                    // The factory is still non-null only when the logout call or close failed, so
                    // it is aborted rather than closed.
                    if (factory != null)
                    {
                        factory.Abort();
                    }

                    // Local state is reset even when the server logout fails. The issued token
                    // is kept; the full-claims token is cleared.
                    SessionId = null;
                    claimsPrincipal = null;
                    securityTokenWithFullClaims = null;
                    IsLoggedIn = false;
                }
            }
        }

        public SecurityToken GetSecurityToken(RequestSecurityToken rst)
        {

            // Issues a token for the caller's own request without caching it or changing the login
            // state.
            return SecurityTokenHelper.GetSecurityToken(rst, InnerCredentials.CreateFactory(ServerAddress));
        }

        protected SecurityToken SecurityTokenWithFullClaims
        {
            get
            {
                if (securityTokenWithFullClaims == null)
                {
                    // The full-claims token is derived from SecurityToken, so reading this can
                    // trigger both token requests.
                    securityTokenWithFullClaims = SecurityTokenHelper.GetFullSecurityToken(SecurityToken, ServerAddress);
                }

                return securityTokenWithFullClaims;
            }
        }

        public SecurityToken SecurityToken
        {
            get
            {
                if (securityToken == null)
                {
                    // Reading this property requests a token without setting IsLoggedIn.
                    RequestSecurityToken();
                }

                return securityToken;
            }
        }

        public List<ContextItem> AdditionalContext => additionalContext;

        public virtual RequestSecurityToken GetRequestSecurityToken()
        {
            // Builds a WS-Trust Issue request that the impersonation subclass extends with
            // OnBehalfOf.
            var requestSecurityToken = new RequestSecurityToken("http://docs.oasis-open.org/ws-sx/ws-trust/200512/Issue");

            // Each request carries new random entropy for the key exchange.
            requestSecurityToken.Entropy = new Entropy(RandomKeyGenerator.CreateNonZeroKey());
            requestSecurityToken.AppliesTo = new EndpointAddress(AppliesToUri);
            requestSecurityToken.AdditionalContext = new AdditionalContext(AdditionalContext);

            return requestSecurityToken;
        }

        public void Dispose()
        {
            // Disposing a client that never logged in makes no server call.
            Logout();
        }
    }
}
