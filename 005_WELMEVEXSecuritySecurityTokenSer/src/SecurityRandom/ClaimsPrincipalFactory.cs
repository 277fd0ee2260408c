/*
 * Turns tokens into claims principals through a chain of extension methods. A
 * GenericXmlSecurityToken becomes its outer XML, the XML is rebuilt into a SecurityToken by
 * SecurityTokenHelper, and that token is validated into identities.
 */
using Microsoft.IdentityModel.Claims;
using Microsoft.IdentityModel.Web;
using SecurityTokenHelper = WELMEVEX.Security.SecurityTokenService.Client.SecurityTokenHelper;

using System.IdentityModel.Tokens;

namespace SecurityRandom
{
    internal static class ClaimsPrincipalFactory
    {
        public static IClaimsPrincipal CreatePrincipal(this GenericXmlSecurityToken token)
        {
            return token.TokenXml.OuterXml.CreatePrincipal();
        }

        public static IClaimsPrincipal CreatePrincipal(this string tokenXml)
        {
            return SecurityTokenHelper.BuildSecurityToken(tokenXml).CreatePrincipal();
        }

        public static IClaimsPrincipal CreatePrincipal(this SecurityToken token)
        {
            // The token is validated by the handlers configured in FederatedAuthentication's
            // service configuration, and the identities they return are wrapped in a
            // ClaimsPrincipal.
            return ClaimsPrincipal.CreateFromIdentities(FederatedAuthentication.ServiceConfiguration.SecurityTokenHandlers.ValidateToken(token));
        }
    }
}
