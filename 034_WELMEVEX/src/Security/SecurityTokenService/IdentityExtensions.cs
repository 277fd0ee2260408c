using System.Linq;
using System.Security.Principal;
using Microsoft.IdentityModel.Claims;

namespace WELMEVEX.Security.SecurityTokenService.Common.Extensions
{
    /// <summary>
    /// Reads the WELMEVEX claims carried by a claims identity; any other identity has none.
    /// </summary>
    public static class IdentityExtensions
    {
        /// <summary>
        /// Value of the first claim of the given type, or null when the identity holds none.
        /// </summary>
        public static string GetClaim(this IIdentity identity, string claimType)
        {
            var claimsIdentity = identity as IClaimsIdentity;
            if (claimsIdentity == null || claimsIdentity.Claims == null)
                return null;
            var claim = claimsIdentity.Claims.FirstOrDefault(c => c.ClaimType == claimType);
            return claim == null ? null : claim.Value;
        }

        /// <summary>
        /// The user's interface language, from the "WELMEVEX/L" claim.
        /// </summary>
        public static string GetLanguage(this IIdentity identity)
        {
            return identity.GetClaim("WELMEVEX/L");
        }

        /// <summary>
        /// The enterprise the user is signed in to, from the "WELMEVEX/E" claim.
        /// </summary>
        public static string GetEnterpriseName(this IIdentity identity)
        {
            return identity.GetClaim("WELMEVEX/E");
        }

        /// <summary>
        /// True for a third-party caller working through the POCO context: the "WELMEVEX/TPP" claim
        /// that the message inspector gives external requests, with the value "true".
        /// </summary>
        public static bool GetIsThirdPartyUsePocoContext(this IIdentity identity)
        {
            bool value;
            return bool.TryParse(identity.GetClaim("WELMEVEX/TPP"), out value) && value;
        }
    }
}
