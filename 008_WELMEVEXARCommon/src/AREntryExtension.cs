/*
 * Stores and reads a skip flag in each AREntry's ExtendedColumns under one fixed key, defaulting
 * to false when the key is absent, and computes an entry's unpaid balance.
 */
using WELMEVEX.Galvitix.PocoContext;
using System;

namespace WELMEVEX.AR.Common
{
    public static class AREntryExtension
    {
        private const string ExtendedColumnsKey = "ACTIONLOGSKIP_KEY";

        public static void SetIsActionLogCreationSkip(this AREntry item, bool isSettlementPenality)
        {
            if (item.ExtendedColumns.ContainsKey(ExtendedColumnsKey))
                item.ExtendedColumns[ExtendedColumnsKey] = isSettlementPenality;
            else
                item.ExtendedColumns.Add(ExtendedColumnsKey, isSettlementPenality);
        }

        public static bool GetIsActionLogCreationSkip(this AREntry item)
        {
            bool isSet = false;

            if(item.ExtendedColumns.ContainsKey(ExtendedColumnsKey))
            {
                // Convert.ToBoolean accepts a stored bool or a string such as "True".
                isSet = Convert.ToBoolean(item.ExtendedColumns[ExtendedColumnsKey]);
            }

            return isSet;
        }

        public static decimal Balance(this AREntry entry) {
            // Amount 100 and PaidAmount 30 give 70; an overpayment yields a negative balance.
            return entry.Amount - entry.PaidAmount;
        }
    }
}
