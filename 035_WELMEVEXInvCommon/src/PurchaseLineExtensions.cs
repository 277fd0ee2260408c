namespace WELMEVEX.Inv.Common
{
    using System;
    using WELMEVEX.Galvitix.PocoContext;

    /// <summary>
    /// Purchase Line Extensions.
    /// </summary>
    public static class PurchaseLineExtensions
    {
        /// <summary>
        /// Gets OriginalLineId.
        /// </summary>
        /// <param name="line">The purchase line.</param>
        /// <returns>OriginalLineId.</returns>
        public static Guid GetOriginalLineId(this PurchaseLine line)
        {
            // Guid.Empty means the line carries no OriginalLineId entry.
            Guid result = Guid.Empty;

            if (line.ExtendedColumns.ContainsKey("OriginalLineId"))
            {
                // The stored value must be a boxed Guid; any other type makes this cast throw.
                result = (Guid)line.ExtendedColumns["OriginalLineId"];
            }

            return result;
        }

        /// <summary>
        /// Sets OriginalLineId.
        /// </summary>
        ///  <param name="line">The purchase line.</param>
        /// <param name="originalLineId">OriginalLineId.</param>
        public static void SetOriginalLineId(this PurchaseLine line, Guid originalLineId)
        {
            // The indexer both adds and overwrites the entry.
            line.ExtendedColumns["OriginalLineId"] = originalLineId;
        }
    }
}
