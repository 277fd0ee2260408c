/*
 * Contract that exposes the current user as a claims principal.
 */
using System.Security.Principal;
using Microsoft.IdentityModel.Claims;

namespace WELMEVEX
{
    public interface IUserContext
    {
        IClaimsPrincipal Principal { get; }
    }
}
