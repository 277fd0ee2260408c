/*
 * Carries two per-request flags from a WCF client to a service as empty-namespace message headers.
 * On the client, BeforeSendRequest adds "GodModeRequested" when WELMEVEXGodMode is active and
 * "ExternalRequested" when the caller's claims identity holds a WELMEVEX/TPP claim. On the
 * service, AfterReceiveRequest checks for each header and changes the current principal's claims
 * to match. God mode adds a WELMEVEX/UP claim only for principals that already have WELMEVEX/CT.
 * The external flag strips CT and UP and adds TPP. Neither direction uses correlation state, and
 * both reply hooks do nothing.
 */
using System.Diagnostics;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using WELMEVEX.Security;
using Microsoft.IdentityModel.Claims;

namespace WELMEVEX
{
    public class WCFMessageInspector : IClientMessageInspector, IDispatchMessageInspector
    {
        #region IClientMessageInspector

        [DebuggerHidden]
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // The header value is the text "true", but the receiving side checks only that the
            // header is present.
            if (WELMEVEXGodMode.IsActive)
            {
                // Add GodMod header
                request.Headers.Add(MessageHeader.CreateHeader("GodModeRequested", string.Empty, "true"));
            }

            // An identity that is not claims-based never sends the external header.
            var identity = UserContext.CurrentPrincipal.Identity as IClaimsIdentity;
            if (identity != null)
            {
                if (identity.Claims.Any(x => x.ClaimType == "WELMEVEX/TPP"))
                {
                    // Add External header
                    request.Headers.Add(MessageHeader.CreateHeader("ExternalRequested", string.Empty, "true"));
                }
            }

            // Returning null means AfterReceiveReply gets no correlation state.
            return null;
        }

        #endregion IClientMessageInspector

        #region IDispatchMessageInspector

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            // FindHeader returns -1 when the header is absent; the value is never read, so any
            // value counts.
            if (request.Headers.FindHeader("GodModeRequested", string.Empty) != -1)
            {
                AddGodModeClaim();
            }

            // Runs after AddGodModeClaim, so with both headers and no TPP claim, one UP claim is
            // taken away again.
            if (request.Headers.FindHeader("ExternalRequested", string.Empty) != -1)
            {
                ManageExternalClaims();
            }
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
        }

        private void ManageExternalClaims()
        {
            var identity = UserContext.CurrentPrincipal.Identity as IClaimsIdentity;
            if (identity != null)
            {
                // If context has no WELMEVEX/TPP claim we remove any UP/CT rights claim and add it,
                // to ensure no right confusion can happen as a WELMEVEX/TPP users doesn't have any rights.
                if (!identity.Claims.Any(x => x.ClaimType == "WELMEVEX/TPP"))
                {
                    // Only the first CT and the first UP claim are removed; any further claims of
                    // those types remain.
                    var claim = identity.Claims.FirstOrDefault(x => x.ClaimType == "WELMEVEX/CT");
                    var actualPrincipalDbClaim = identity.Claims.FirstOrDefault(x => x.ClaimType == "WELMEVEX/UP");

                    if (claim != null)
                    {
                        identity.Claims.Remove(claim);
                    }

                    if (actualPrincipalDbClaim != null)
                    {
                        identity.Claims.Remove(actualPrincipalDbClaim);
                    }

                    // When TPP is already present nothing changes, so repeated requests do not
                    // stack TPP claims.
                    identity.Claims.Add(new Claim("WELMEVEX/TPP", "true"));
                }
            }
        }

        private void AddGodModeClaim()
        {
            var principal = UserContext.CurrentPrincipal;

            // A principal without the CT claim gets no UP claim, so the god-mode header has no
            // effect for it.
            if (SecurityRightsAvailable.HasClaim(principal, "WELMEVEX/CT"))
            {
                ((IClaimsIdentity)principal.Identity).Claims.Add(new Claim("WELMEVEX/UP", "true"));
            }
        }

        #endregion IDispatchMessageInspector
    }
}
