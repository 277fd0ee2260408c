/*
 * Builds a column heading from a column's description plus a unit suffix chosen by its Display
 * value.
 */
using System;
using WELMEVEX.Galvitix.PocoContext; 

namespace WELMEVEX.Accounting.Common
{
    public static class AccountingColumnExtension
    {
        public static String GetDisplayDescription(this AccountingColumn column)
        {
            String description = column.Description.Value;
            // A "Total" column with Display 010_AMOUNT becomes "Total $". Both percentage displays
            // add " %". Any other Display leaves the description unchanged.
            if (column.Display == "010_AMOUNT")
            {
                description = string.Format("{0} {1}", description, "$");
            }
            else if (column.Display == "030_PERCENTAGETOTAL" || column.Display == "020_PERCENTAGE")
            {
                description = string.Format("{0} {1}", description, "%");
            } 
            return description;
        }
    }
}
