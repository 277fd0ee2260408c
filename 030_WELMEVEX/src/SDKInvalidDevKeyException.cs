/*
 * Turns a numeric dev-key error code into a WCF fault. The message comes from MessageByCode, and
 * the code is appended to the fault code name, so 3 gives "SDKInvalidDevKey :  3".
 */
using Helper = WELMEVEX.Core.QuaneNex.Provider.Common.Helper;
using WELMEVEX.Security.SecurityTokenService.Contract;
using System;
using System.ServiceModel;

public class SDKInvalidDevKeyException : FaultException
{
    public SDKInvalidDevKeyException(int ErrorCode) : base(
        new FaultReason(Helper.DevKeyErrorCode.MessageByCode(ErrorCode)),
        new FaultCode(String.Format("{0} :  {1}", FaultCodes.SDKInvalidDevKey, ErrorCode)))
    {
    }
}
