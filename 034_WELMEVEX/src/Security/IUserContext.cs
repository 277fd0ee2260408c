/*
 * Contract exposing a read-only IClaimsPrincipal from Microsoft.IdentityModel claims.
 */
using Microsoft.IdentityModel.Claims;

namespace WELMEVEX.Security
{
    public interface IUserContext
    {
        IClaimsPrincipal Principal { get; }
    }
}
