/*
 * Names used as fault codes by the service's FaultException types, kept in one place so thrower
 * and catcher spell them alike.
 */
namespace WELMEVEX.Security.SecurityTokenService.Contract
{
    public static class FaultCodes
    {
        public static readonly string EnterpriseNotFound = "EnterpriseNotFound";
        public static readonly string SDKVersionNotSynced = "SDKVersionNotSynced";
        public static readonly string SDKInvalidDevKey = "SDKInvalidDevKey";
    }
}
