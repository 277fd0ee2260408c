// Stand-in for the claims model of Windows Identity Foundation 3.5 (Microsoft.IdentityModel.Claims),
// a sign-in framework: identities carrying type/value claims, principals over them, and the
// authorization manager that rights checks ask.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Security.Principal;

namespace Microsoft.IdentityModel.Claims
{
    public static class ClaimTypes
    {
        public const string Name = System.Security.Claims.ClaimTypes.Name;
        public const string Role = System.Security.Claims.ClaimTypes.Role;
    }

    public class Claim
    {
        public Claim(string claimType, string value)
        {
            ClaimType = claimType;
            Value = value;
        }

        public string ClaimType { get; private set; }

        public string Value { get; private set; }
    }

    public class ClaimCollection : Collection<Claim>
    {
    }

    public interface IClaimsIdentity : IIdentity
    {
        ClaimCollection Claims { get; }

        /// <summary>The identity acting on behalf of this one, or null.</summary>
        IClaimsIdentity Actor { get; }
    }

    public class ClaimsIdentityCollection : Collection<IClaimsIdentity>
    {
    }

    public interface IClaimsPrincipal : IPrincipal
    {
        ClaimsIdentityCollection Identities { get; }
    }

    public class ClaimsIdentity : IClaimsIdentity
    {
        private readonly ClaimCollection claims = new ClaimCollection();

        /// <summary>An anonymous identity: no claims, no authentication type.</summary>
        public ClaimsIdentity()
        {
        }

        public ClaimsIdentity(IEnumerable<Claim> claims, string authenticationType)
        {
            foreach (var claim in claims)
            {
                this.claims.Add(claim);
            }
            AuthenticationType = authenticationType;
        }

        public ClaimCollection Claims => claims;

        public IClaimsIdentity Actor { get; set; }

        public string AuthenticationType { get; private set; }

        public bool IsAuthenticated => !string.IsNullOrEmpty(AuthenticationType);

        /// <summary>The value of the first name claim, or null.</summary>
        public string Name => claims.FirstOrDefault(c => c.ClaimType == ClaimTypes.Name)?.Value;
    }

    public class ClaimsPrincipal : IClaimsPrincipal
    {
        private readonly ClaimsIdentityCollection identities;

        public ClaimsPrincipal(ClaimsIdentityCollection identities)
        {
            this.identities = identities;
        }

        /// <summary>A new principal holding one anonymous identity.</summary>
        public static IClaimsPrincipal AnonymousPrincipal => new ClaimsPrincipal(new ClaimsIdentityCollection { new ClaimsIdentity() });

        public static IClaimsPrincipal CreateFromIdentities(ClaimsIdentityCollection identities)
        {
            return new ClaimsPrincipal(identities);
        }

        public ClaimsIdentityCollection Identities => identities;

        /// <summary>The first identity, or null when there is none.</summary>
        public IIdentity Identity => identities.FirstOrDefault();

        public bool IsInRole(string role)
        {
            return identities.Any(i => i.Claims.Any(c => c.ClaimType == ClaimTypes.Role && c.Value == role));
        }
    }

    /// <summary>What a rights check asks about: who, on which resource, doing what.</summary>
    public class AuthorizationContext
    {
        /// <summary>The resource and action each become one name claim.</summary>
        public AuthorizationContext(IClaimsPrincipal principal, string resource, string action)
            : this(principal,
                   new Collection<Claim> { new Claim(ClaimTypes.Name, resource) },
                   new Collection<Claim> { new Claim(ClaimTypes.Name, action) })
        {
        }

        public AuthorizationContext(IClaimsPrincipal principal, Collection<Claim> resource, Collection<Claim> action)
        {
            Principal = principal;
            Resource = resource;
            Action = action;
        }

        public IClaimsPrincipal Principal { get; private set; }

        public Collection<Claim> Resource { get; private set; }

        public Collection<Claim> Action { get; private set; }
    }

    /// <summary>
    /// Decides rights checks. The policy belongs to a subclass named in the application's
    /// configuration (see ServiceConfiguration); with none configured, nothing is granted.
    /// </summary>
    public class ClaimsAuthorizationManager
    {
        public virtual bool CheckAccess(AuthorizationContext context)
        {
            return false;
        }
    }
}
