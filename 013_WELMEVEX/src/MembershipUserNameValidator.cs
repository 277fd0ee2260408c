/*
 * Checks WCF user name and password credentials against the ASP.NET Membership provider and
 * rejects failures with a FaultException. The fault code is "0" when the credentials are refused
 * and "1" when the Membership calls throw.
 */
using System;
using System.IdentityModel.Selectors;
using System.ServiceModel;
using System.Web.Security;

namespace WELMEVEX
{
    public class MembershipUserNameValidator : UserNamePasswordValidator
    {
        public override void Validate(string userName, string password)
        {
            bool isValidUser = false;
            string faultCode = "0";

            try
            {
                // The user must pass the password check and also have a fetchable record. Because
                // && short-circuits, GetUser runs only after ValidateUser succeeds.
                if (Membership.ValidateUser(userName, password) && Membership.GetUser(userName) != null)
                    isValidUser = true;
            }
            catch (Exception)
            {
                // Any exception from the provider is reported as a fault rather than passed on, so
                // the client can tell a lookup error from wrong credentials.
                faultCode = "1";
                isValidUser = false;
            }

            if (!isValidUser)
                ThrowFaultException(faultCode, userName);
        }

        public static void ThrowFaultException(string code, string userName)
        {
            FaultException faultException;
            // The reason text comes from the MsgUserAccessDenied resource, formatted with the user
            // name.
            FaultReason faultReason = new FaultReason(string.Format(WELMEVEX.Properties.Resources.MsgUserAccessDenied, userName));
            FaultCode faultCode = new FaultCode(code);
            faultException = new FaultException(faultReason, faultCode);
            throw faultException;
        }
    }
}
