/*
 * Stores and reads, in an AREntry's extended columns, the username and user ID recorded for a
 * credit authorization, using the same two column keys as CRMSaleExtension uses for a Sale.
 */
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.CRM.Common
{
    public static class CRMAREntryExtension
    {
        private const string fldNameUsernameHasAuthorizedCredit = "USERNAME_AUTHORIZED_CREDIT";
        private const string fldNameUserIDHasAuthorizedCredit = "USERID_AUTHORIZED_CREDIT";

        /// <summary>
        /// Adds the column on first use and overwrites it afterwards, then returns the given
        /// username unchanged so the call can be used inline.
        /// </summary>
        public static string SetUsernameHasAuthorizedCredit(this AREntry item, string username)
        {
            if (!item.ExtendedColumns.ContainsKey(fldNameUsernameHasAuthorizedCredit))
            {
                item.ExtendedColumns.Add(fldNameUsernameHasAuthorizedCredit, username);
            }
            else
            {
                item.ExtendedColumns[fldNameUsernameHasAuthorizedCredit] = username;
            }

            return username;
        }

        /// <summary>
        /// Returns null when the column is absent, and also when it holds a value that is not a
        /// string, because of the as cast.
        /// </summary>
        public static string GetUsernameHasAuthorizedCredit(this AREntry item)
        {
            string returnValue = null;

            if (item.ExtendedColumns.ContainsKey(fldNameUsernameHasAuthorizedCredit))
            {
                returnValue = item.ExtendedColumns[fldNameUsernameHasAuthorizedCredit] as string;
            }

            return returnValue;
        }

        /// <summary>
        /// Same add-or-overwrite pattern for the user ID column.
        /// </summary>
        public static string SetUserIDHasAuthorizedCredit(this AREntry item, string userID)
        {
            if (!item.ExtendedColumns.ContainsKey(fldNameUserIDHasAuthorizedCredit))
            {
                item.ExtendedColumns.Add(fldNameUserIDHasAuthorizedCredit, userID);
            }
            else
            {
                item.ExtendedColumns[fldNameUserIDHasAuthorizedCredit] = userID;
            }

            return userID;
        }

        /// <summary>
        /// Null when the column is absent or not a string, as for the username getter.
        /// </summary>
        public static string GetUserIDHasAuthorizedCredit(this AREntry item)
        {
            string returnValue = null;

            if (item.ExtendedColumns.ContainsKey(fldNameUserIDHasAuthorizedCredit))
            {
                returnValue = item.ExtendedColumns[fldNameUserIDHasAuthorizedCredit] as string;
            }

            return returnValue;
        }
    }
}
