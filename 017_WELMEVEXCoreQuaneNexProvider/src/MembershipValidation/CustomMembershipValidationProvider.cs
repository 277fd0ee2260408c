/*
 * Resolves user and role ids by handing each lookup to other registered membership validation
 * providers. Role ids come from the provider registered as "SqlMembershipValidationProvider". User
 * ids come from the first other provider that returns a non-empty Guid.
 */
using WELMEVEX.Core.QuaneNex.Provider.Helper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.Core.QuaneNex.Provider.MembershipValidation
{
    public class CustomMembershipValidationProvider : MembershipValidationProvider
    {
        /// <summary>
        /// The exact-type check leaves out instances of this class, so GetUserId never calls
        /// itself. Subclasses are still included.
        /// </summary>
        private IEnumerable<MembershipValidationProvider> Providers => MembershipValidationHelper.Providers.Cast<MembershipValidationProvider>().Where(mp => mp.GetType() != typeof(CustomMembershipValidationProvider));

        public override Guid GetRoleId(string rolename)
        {
            return MembershipValidationHelper.Providers["SqlMembershipValidationProvider"].GetRoleId(rolename);
        }

        public override Guid GetUserId(string username)
        {
            Guid retVal = Guid.Empty;
            // Providers are tried in collection order. The result is Guid.Empty when none match or
            // none are registered.
            foreach (MembershipValidationProvider provider in Providers)
            {
                retVal = provider.GetUserId(username);
                if (retVal != Guid.Empty)
                    break;
            }
            return retVal;
        }
    }
}
