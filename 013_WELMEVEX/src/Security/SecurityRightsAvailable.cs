using System.Collections.ObjectModel;
using System.Security.Principal;
using Microsoft.IdentityModel.Claims;
using Microsoft.IdentityModel.Configuration;

namespace WELMEVEX.Security
{
    /// <summary>
    /// Static entry point for rights checks. Every check builds an authorization context and hands
    /// it to the claims authorization manager from the service configuration, so the outcome
    /// depends on the manager configured there.
    /// </summary>
    public class SecurityRightsAvailable
    {
        private static ServiceConfiguration _serviceConfiguration;
        /// <summary>
        /// Created on first use and then reused. The null check has no lock, so two threads
        /// arriving first may each build a configuration, and the last assignment wins.
        /// </summary>
        private static ServiceConfiguration serviceConfiguration
        {
            get
            {
                if (_serviceConfiguration == null)
                {
                    _serviceConfiguration = new ServiceConfiguration();
                }
                return _serviceConfiguration;
            }
        }

        /// <summary>
        /// Builds the security context.
        /// </summary>
        /// <param name="resource">The resource.</param>
        /// <param name="action">The action.</param>
        /// <returns></returns>
        private static AuthorizationContext BuildContext(string resource, string action)
        {
            // With an empty type, the four-argument overload takes the plain resource and action
            // branch.
            return BuildContext(resource, action, string.Empty);
        }

        /// <summary>
        /// Builds the security context.
        /// </summary>
        /// <param name="resource">The resource.</param>
        /// <param name="action">The action.</param>
        /// <param name="principal">The principal</param>
        /// <returns></returns>
        private static AuthorizationContext BuildContext(string resource, string action, IClaimsPrincipal principal)
        {
            // An empty type keeps the plain resource and action form but checks the given
            // principal rather than the current user.
            return BuildContext(resource, action, string.Empty, principal);
        }

        /// <summary>
        /// Builds the security context.
        /// </summary>
        /// <param name="resource">The resource.</param>
        /// <param name="action">The action.</param>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        private static AuthorizationContext BuildContext(string resource, string action, string type)
        {
            // Without an explicit principal, the check runs against the current user's principal.
            return BuildContext(resource, action, type, UserContext.CurrentPrincipal);
        }

        /// <summary>
        /// Builds the security context.
        /// </summary>
        /// <param name="resource">The resource.</param>
        /// <param name="action">The action.</param>
        /// <param name="type">The type.</param>
        /// <param name="principal">The principal</param>
        /// <returns></returns>
        private static AuthorizationContext BuildContext(string resource, string action, string type, IClaimsPrincipal principal)
        {
            AuthorizationContext context;
            // With no type, the resource and action go in as plain strings. With a type, the
            // resource becomes a claim of that type.
            if (type.IsNullOrEmpty())
            {
                context = new AuthorizationContext(principal, resource, action);
            }
            else
            {
                Claim resourceClaim = new Claim(type, resource);
                // The action is carried as a Name claim, so a typed check has exactly one resource
                // claim and one action claim.
                Claim actionClaim = new Claim(System.Security.Claims.ClaimTypes.Name, action);

                var resourcesClaims = new Collection<Claim>();
                resourcesClaims.Add(resourceClaim);

                var actionsClaims = new Collection<Claim>();
                actionsClaims.Add(actionClaim);

                context = new AuthorizationContext(principal, resourcesClaims, actionsClaims);
            }

            return context;
        }

        /// <summary>
        /// Determines whether the specified fid has entity access.
        /// </summary>
        /// <param name="fid">The fid.</param>
        /// <returns>
        ///   <c>true</c> if the specified fid has entity access; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasEntityAccess(string fid)
        {
            // Entity rights use the "WELMEVEX/EAR" resource type with action "A". The
            // authorization manager has to recognise both values.
            AuthorizationContext context = BuildContext(fid, "A", "WELMEVEX/EAR");
            return serviceConfiguration.ClaimsAuthorizationManager.CheckAccess(context);
        }

        /// <summary>
        /// Determines whether the specified fid has property access.
        /// </summary>
        /// <param name="fid">The fid.</param>
        /// <param name="principal">The principal</param>
        /// <returns>
        ///   <c>true</c> if the specified fid has property access; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasPropertyAccess(string fid, IClaimsPrincipal principal)
        {
            // Same property-access check as the one-argument overload, but against the given
            // principal instead of the current user.
            AuthorizationContext context = BuildContext(fid, "A", "WELMEVEX/PAR", principal);
            return serviceConfiguration.ClaimsAuthorizationManager.CheckAccess(context);
        }

        /// <summary>
        /// Property read access uses the "WELMEVEX/PRR" type with action "R", not the "A" action
        /// used for full property access.
        /// </summary>
        public static bool HasPropertyReadAccess(string fid, IClaimsPrincipal principal)
        {
            AuthorizationContext context = BuildContext(fid, "R", "WELMEVEX/PRR", principal);
            return serviceConfiguration.ClaimsAuthorizationManager.CheckAccess(context);
        }

        /// <summary>
        /// Determines whether the specified fid has property access.
        /// </summary>
        /// <param name="fid">The fid.</param>
        /// <returns>
        ///   <c>true</c> if the specified fid has property access; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasPropertyAccess(string fid)
        {
            // Property access uses the "WELMEVEX/PAR" type with action "A" against the current
            // user.
            AuthorizationContext context = BuildContext(fid, "A", "WELMEVEX/PAR");
            return serviceConfiguration.ClaimsAuthorizationManager.CheckAccess(context);
        }

        /// <summary>
        /// Determines whether the specified fid has property read access.
        /// </summary>
        /// <param name="fid">The fid.</param>
        /// <returns>
        ///   <c>true</c> if the specified fid has property read access; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasPropertyReadAccess(string fid)
        {
            AuthorizationContext context = BuildContext(fid, "R", "WELMEVEX/PRR");
            return serviceConfiguration.ClaimsAuthorizationManager.CheckAccess(context);
        }

        /// <summary>
        /// Determines whether the specified user has a specific permission.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>
        ///   <c>true</c> if the specified user has a specific permission; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasAccess(string key)
        {
            // Untyped check: the key goes in as the resource string with action "A".
            AuthorizationContext context = BuildContext(key, "A");
            return serviceConfiguration.ClaimsAuthorizationManager.CheckAccess(context);
        }

        /// <summary>
        /// Determines whether the specified user has a specific permission for a limited action.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>
        ///   <c>true</c> if the specified user has a specific permission; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasLimitedAccess(string key)
        {
            // "L" is the action used for limited access. It is a separate right from "A" and "R".
            AuthorizationContext context = BuildContext(key, "L");
            return serviceConfiguration.ClaimsAuthorizationManager.CheckAccess(context);
        }

        /// <summary>
        /// Determines whether the specified user has a specific permission.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>
        ///   <c>true</c> if the specified user has a specific permission; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasReadAccess(string key)
        {
            AuthorizationContext context = BuildContext(key, "R");
            return serviceConfiguration.ClaimsAuthorizationManager.CheckAccess(context);
        }

        /// <summary>
        /// Determines whether the specified user has a specific permission for a limited action.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="principal">The principal</param>
        /// <returns>
        ///   <c>true</c> if the specified user has a specific permission; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasLimitedAccess(string key, IClaimsPrincipal principal)
        {
            AuthorizationContext context = BuildContext(key, "L", principal);
            return serviceConfiguration.ClaimsAuthorizationManager.CheckAccess(context);
        }

        /// <summary>
        /// Determines whether the specified user has a specific permission.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="principal">The principal.</param>
        /// <returns>
        ///   <c>true</c> if the specified user has a specific permission; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasReadAccess(string key, IClaimsPrincipal principal)
        {
            AuthorizationContext context = BuildContext(key, "R", principal);
            return serviceConfiguration.ClaimsAuthorizationManager.CheckAccess(context);
        }

        /// <summary>
        /// Determines whether the specified user has a specific permission.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="principal">The principal.</param>
        /// <returns>
        ///   <c>true</c> if the specified user has a specific permission; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasAccess(string key, IClaimsPrincipal principal)
        {
            AuthorizationContext context = BuildContext(key, "A", principal);
            return serviceConfiguration.ClaimsAuthorizationManager.CheckAccess(context);
        }

        /// <summary>
        /// Determines whether the specified principal has access to claims of the specific type.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="type">The type.</param>
        /// <returns>
        ///   <c>true</c> if the specified principal has access to the scpecific claim; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasClaim(IClaimsPrincipal principal, string type)
        {
            // The claim type goes in as the resource with action "C". The authorization manager
            // decides whether the principal holds a claim of that type.
            AuthorizationContext context = new AuthorizationContext(principal, type, "C");
            return serviceConfiguration.ClaimsAuthorizationManager.CheckAccess(context);
        }
    }
}
