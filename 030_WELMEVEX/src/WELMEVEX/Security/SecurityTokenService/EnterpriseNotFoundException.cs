/*
 * Fault with a fixed reason and the EnterpriseNotFound code from FaultCodes, so a client can match
 * on the code.
 */
using WELMEVEX.Security.SecurityTokenService.Contract;
using System.ServiceModel;

namespace WELMEVEX.Security.SecurityTokenService
{
    public class EnterpriseNotFoundException : FaultException
    {
        public EnterpriseNotFoundException() : base(
            new FaultReason("Enterprise not found"), 
            new FaultCode(FaultCodes.EnterpriseNotFound))
        {
        }
    }
}
