/*
 * Keeps an associated sale id on an ARSettlement in its ExtendedColumns store, using the same key
 * for reading and writing.
 */
using System;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public static class ARSettlementExtension
    {
        public static Guid? GetAssociatedSaleId(this ARSettlement item)
        {
            Guid? result = null;

            if (item.ExtendedColumns.ContainsKey("GetAssociatedSaleId"))
                result = (Guid?)item.ExtendedColumns["GetAssociatedSaleId"];

            return result;
        }
        public static void SetAssociatedSaleId(this ARSettlement item, Guid value)
        {
            // Assigns to an existing entry instead of adding again, so a second call replaces the
            // stored id rather than adding the key twice.
            if (item.ExtendedColumns.ContainsKey("GetAssociatedSaleId"))
                item.ExtendedColumns["GetAssociatedSaleId"] = value;
            else
                item.ExtendedColumns.Add("GetAssociatedSaleId", value);
        }
    }
}
