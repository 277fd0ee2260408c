/*
 * Returns the account of the first control account whose type equals the given string. First
 * throws if none matches.
 */
using WELMEVEX.Galvitix.PocoContext;
using System;
using System.Linq;

namespace WELMEVEX.AR.Common.Shared.Extensions
{
    public static class ARAccountingSetupExtension
    {
        public static Account AccountFromType(this ARAccountingSetup receivable, string type)
        {
            return receivable.ARControlAccounts.First(n => n.ControlAccount.Type == type).ControlAccount.Account;
        }
    }
}
