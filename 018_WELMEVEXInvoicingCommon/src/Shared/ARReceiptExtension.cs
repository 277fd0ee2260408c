/*
 * Reads and writes an associated sale id on an ARReceipt through its ExtendedColumns store, under
 * one key that both the getter and the setter use.
 */
using System;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public static class ARReceiptExtension
    {
        public static Guid? GetAssociatedSaleId(this ARReceipt item)
        {
            // Stays null when the key was never set, so an unset id is not mistaken for a stored
            // one.
            Guid? result = null;

            if (item.ExtendedColumns.ContainsKey("GetAssociatedSaleId"))
            {
                result = (Guid?)item.ExtendedColumns["GetAssociatedSaleId"];
            }

            return result;
        }

        public static void SetAssociatedSaleId(this ARReceipt item, Guid value)
        {
            if (item.ExtendedColumns.ContainsKey("GetAssociatedSaleId"))
                item.ExtendedColumns["GetAssociatedSaleId"] = value;
            else
                item.ExtendedColumns.Add("GetAssociatedSaleId", value);
        }
    }

}
