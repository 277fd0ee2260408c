/*
 * Flips the sign of account balances depending on the account's type and category, so balances
 * from different kinds of accounts can be compared on one footing.
 */
using System;
using WELMEVEX.Galvitix.PocoContext; 

namespace WELMEVEX.Accounting.Common
{
    public static class AccountExtension
    {
        public static Decimal AjustBalance(this Account account, Decimal balance)
        {
            return AjustBalance(account.Type, account.Category, balance); 
        }

        /// <summary>
        /// Balances on non-financial accounts, or in the 100_ASSETS or 500_EXPENSES categories,
        /// keep their sign. Any other combination is negated: a financial account in another
        /// category with 250 returns -250.
        /// </summary>
        public static Decimal AjustBalance(String accountType, String accountCategory ,  Decimal balance)
        {
            if (accountType == "200_NON_FINANCIAL"
                || accountCategory == "100_ASSETS"
                || accountCategory == "500_EXPENSES")
            {
                return balance;
            }

            return Decimal.Negate(balance);
        }

        /// <summary>
        /// Applies the same category rule with no type check, so non-financial accounts in other
        /// categories are negated too.
        /// </summary>
        public static Decimal AjustBalance(String accountCategory, Decimal balance)
        {
            if (accountCategory == "100_ASSETS" || accountCategory == "500_EXPENSES")
            {
                return balance;
            }

            return Decimal.Negate(balance);
        }
    }
}
