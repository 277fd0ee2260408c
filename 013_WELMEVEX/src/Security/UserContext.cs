/*
 * Abstract base for user contexts. Its static members give the application one shared view of the
 * signed-in user. The instance behind them is resolved once from the container and cached, and its
 * Principal feeds CurrentPrincipal and IsLoggedIn. The static constructor also registers a "User"
 * logging property that names the current identity.
 */
using System.Linq;
using System.ServiceModel;
using WELMEVEX.Logging;
using Microsoft.IdentityModel.Claims;
using Unity;

namespace WELMEVEX.Security
{
    /// <summary>
    /// Base user implementation
    /// </summary>
    public abstract class UserContext : IUserContext
    {
        static UserContext()
        {
            // The logged value is the identity name, followed by " ACTING ON BEHALF OF " and the
            // actor's name when an actor exists. It is null when there is no identity.
            Logger.AddExtendedProperty("User", e =>
            {
                string value = null;
                var identity = GetIdentity();
                if (identity != null)
                {
                    value = identity.Name;
                    if (identity.Actor != null)
                    {
                        value = value + " ACTING ON BEHALF OF " + identity.Actor.Name;
                    }
                }
                return value;
            });
        }

        private static IClaimsIdentity GetIdentity()
        {
            IClaimsIdentity res = null;
            try
            {
                // A WCF service security context with a claims identity takes precedence over the
                // resolved principal.
                if (ServiceSecurityContext.Current != null && ServiceSecurityContext.Current.PrimaryIdentity is IClaimsIdentity)
                {
                    res = ServiceSecurityContext.Current.PrimaryIdentity as IClaimsIdentity;
                }
                else if (CurrentPrincipal != null)
                {
                    res = CurrentPrincipal.Identity as IClaimsIdentity;
                }
            }
            catch
            {
                // Any failure yields an empty ClaimsIdentity, so the logging getter goes on
                // without throwing.
                res = new ClaimsIdentity();
            }
            return res;
        }

        /// <summary>
        /// Gets the current user.
        /// </summary>
        /// <value>The current user.</value>
        private static IUserContext currentUserContext;
        public static IUserContext CurrentUserContext
        {
            get
            {
                if (currentUserContext == null)
                {
                    // Resolved on first access and then reused; later changes to the container's
                    // registration are not picked up.
                    currentUserContext = ContainerFactory.Resolve<IUserContext>();
                }
                return currentUserContext;
            }
        }

        public static IClaimsPrincipal CurrentPrincipal
        {
            get
            {
                return CurrentUserContext.Principal;
            }
        }

        public static bool IsLoggedIn
        {
            get
            {
                // True only when some identity holds at least one claim, so a principal with
                // identities but no claims counts as logged out.
                return CurrentPrincipal != null && CurrentPrincipal.Identities.Count > 0
                    ? CurrentPrincipal.Identities.Any(x => x.Claims.Any())
                    : false;
            }
        }

        public abstract IClaimsPrincipal Principal { get; }
    }
}
