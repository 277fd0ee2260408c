/*
 * Same credit-authorization username and user ID columns as CRMAREntryExtension, applied to a
 * Sale's extended columns.
 */
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.CRM.Common
{
    public static class CRMSaleExtension
    {
        /// <summary>
        /// Key strings match those in CRMAREntryExtension, so both entity types name these columns
        /// identically.
        /// </summary>
        private const string fldNameUsernameHasAuthorizedCredit = "USERNAME_AUTHORIZED_CREDIT";
        private const string fldNameUserIDHasAuthorizedCredit = "USERID_AUTHORIZED_CREDIT";

        /// <summary>
        /// Creates the column when missing and overwrites it otherwise, returning the username
        /// passed in.
        /// </summary>
        public static string SetUsernameHasAuthorizedCredit(this Sale item, string username)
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
        /// Yields null either when the column does not exist or when its value is not a string.
        /// </summary>
        public static string GetUsernameHasAuthorizedCredit(this Sale item)
        {
            string returnValue = null;

            if (item.ExtendedColumns.ContainsKey(fldNameUsernameHasAuthorizedCredit))
            {
                returnValue = item.ExtendedColumns[fldNameUsernameHasAuthorizedCredit] as string;
            }

            return returnValue;
        }

        /// <summary>
        /// Identical add-or-overwrite logic for the user ID column; returns userID.
        /// </summary>
        public static string SetUserIDHasAuthorizedCredit(this Sale item, string userID)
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
        /// Null when absent or non-string, as for the username getter.
        /// </summary>
        public static string GetUserIDHasAuthorizedCredit(this Sale item)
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
