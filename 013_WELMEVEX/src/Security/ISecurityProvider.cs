/*
 * Declares a contract for yes-or-no access checks by key or by fid, a god mode entered by passing
 * an Action, and a claim-type test on a principal.
 */
using System;
using System.ServiceModel;
using WELMEVEX.Core;

namespace WELMEVEX.Security
{
    public interface ISecurityProvider
    {
        bool HasReadAccess(string key);
        bool HasEntityAccess(string fid);
        bool HasPropertyAccess(string fid);
        /// <summary>
        /// This overload names the principal to check instead of leaving it to the implementation.
        /// </summary>
        bool HasPropertyAccess(string fid, Microsoft.IdentityModel.Claims.IClaimsPrincipal principal);
        bool HasPropertyReadAccess(string fid);
        bool HasPropertyReadAccess(string fid, Microsoft.IdentityModel.Claims.IClaimsPrincipal principal);
        bool HasAccess(string key);

        /// <summary>
        /// IsGodModeActive exposes whether this mode is on.
        /// </summary>
        void UseGodMode(Action action);
        bool IsGodModeActive { get; }

        bool HasClaim(Microsoft.IdentityModel.Claims.IClaimsPrincipal principal, string type);
    }
}
