using System;

namespace WELMEVEX.Invoicing.Common.Shared.Business
{
    /// <summary>
    /// Represents automatic Archive/Delete info
    /// </summary>
    public class ArchiveDeleteInfo
    {
        /// <summary>
        /// Gets or sets the number of Archive/Delete documents
        /// </summary>
        public int NumberToTake = 100;

        /// <summary>
        /// Gets or sets the Archive/Delete sale type
        /// </summary>
        public string SaleType { get; set; }

        /// <summary>
        /// Gets or sets the Archive/Delete state
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// Gets or sets the Archive/Delete action
        /// </summary>
        public ArchiveDeleteAction Action { get; set; }

        /// <summary>
        /// Gets or sets the Archive/Delete expiration date
        /// </summary>
        public DateTime ExpirationDate { get; set; }
    }
}
