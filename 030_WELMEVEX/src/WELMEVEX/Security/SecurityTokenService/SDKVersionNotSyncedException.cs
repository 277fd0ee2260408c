/*
 * Fault with a fixed version-mismatch reason and the SDKVersionNotSynced code from FaultCodes, so
 * a client can match on the code.
 */
using WELMEVEX.Security.SecurityTokenService.Contract;
using System.ServiceModel;

namespace WELMEVEX.Security.SecurityTokenService
{
    public class SDKVersionNotSyncedException : FaultException
    {
        public SDKVersionNotSyncedException() : base(
            new FaultReason("Server and Client version mismatch."),
            new FaultCode(FaultCodes.SDKVersionNotSynced))
        {
        }
    }
}
