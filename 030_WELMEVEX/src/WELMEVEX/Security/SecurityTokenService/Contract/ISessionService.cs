/*
 * Declares the WCF session service, which logs out by session or token id, returns a token's full
 * XML and lists sessions as SessionInfo. It also declares hooks for adding custom claims at
 * issuance and for creating and checking sessions.
 */
using Microsoft.IdentityModel.Claims;
using Microsoft.IdentityModel.Protocols.WSTrust;
using Microsoft.IdentityModel.SecurityTokenService;
using System.Collections.Generic;
using System.ServiceModel;

namespace WELMEVEX.Security.SecurityTokenService.Contract
{
    public interface IClaimsIssuancePolicy
    {
        void AddCustomClaims(IClaimsPrincipal principal, RequestSecurityToken request, Scope scope, IClaimsIdentity identity);
    }

    public interface ISessionFactory
    {
        Session CreateSession(IClaimsIdentity identity);

        /// <summary>
        /// Receives the caller's principal, the token request and the existing sessions, so a new
        /// session is judged against the ones already present.
        /// </summary>
        void ValidateNewSessionCreation(IClaimsPrincipal principal, RequestSecurityToken rst, IEnumerable<Session> sessions);
    }

    [ServiceContract]
    public interface ISessionService
    {
        [OperationContract]
        void Logout(string sessionId);

        [OperationContract]
        void LogoutToken(string tokenId);

        [OperationContract]
        string GetFullSecurityTokenXML(string tokenId);

        [OperationContract]
        IEnumerable<SessionInfo> GetAllSessions();
    }
}
