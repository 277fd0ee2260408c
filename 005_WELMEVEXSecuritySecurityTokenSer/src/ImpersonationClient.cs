/*
 * Acts on behalf of an existing client under other credentials. Construction saves the outer
 * client's principal and issued token, and every token request it makes sends that saved token as
 * OnBehalfOf. Dispose restores the saved principal and runs the callback.
 */
using Microsoft.IdentityModel.Claims;
using SecurityRandom;
using System;
using System.IdentityModel.Tokens;

namespace WELMEVEX.Security.SecurityTokenService.Client
{
    public class ImpersonationClient<TCredentials> : IdentityClientBase, IDisposable
    {
        private Action callback;

        private IClaimsPrincipal previousPrincipal;
        private SecurityToken previousToken;

        internal ImpersonationClient(IdentityClientBase innerClient, IBAFCredentials credentials, Action callback)
            : base(credentials)
        {
            this.callback = callback;
            // Reading these may make the outer client request its own token and full-claims token
            // first.
            this.previousPrincipal = innerClient.Principal;
            this.previousToken = innerClient.SecurityToken;
            this.AppliesToUri = innerClient.AppliesToUri;
            this.ServerAddress = innerClient.ServerAddress;

            // previousToken is already set here, so the overridden GetRequestSecurityToken can use
            // it when this line triggers this client's token requests.
            if (InnerCredentials.ShouldManagePrincipal)
            {
                if (ClientContext.ChangePrincipalDelegate != null)
                {
                    ClientContext.ChangePrincipalDelegate(SecurityTokenWithFullClaims.CreatePrincipal());
                }
            }
        }

        public override Microsoft.IdentityModel.Protocols.WSTrust.RequestSecurityToken GetRequestSecurityToken()
        {
            var rst = base.GetRequestSecurityToken();
            // The outer client's token is sent as OnBehalfOf, so the STS issues a token for the
            // impersonated identity on that client's behalf.
            rst.OnBehalfOf = new Microsoft.IdentityModel.Tokens.SecurityTokenElement(previousToken);

            return rst;
        }

        /// <summary>
        /// Because this class lists IDisposable again, calls through the IDisposable returned by
        /// Impersonate reach this method; it does not call Logout.
        /// </summary>
        public new void Dispose()
        {
            if (InnerCredentials.ShouldManagePrincipal)
            {
                if (ClientContext.ChangePrincipalDelegate != null)
                {
                    ClientContext.ChangePrincipalDelegate(previousPrincipal);
                }
            }

            // The callback supplied by GenericIdentityClient clears its impersonating flag, which
            // allows the next Impersonate call.
            callback();
        }
    }
}
