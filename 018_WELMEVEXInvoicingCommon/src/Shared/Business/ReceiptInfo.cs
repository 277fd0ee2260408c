using WELMEVEX.Galvitix.PocoContext;
using System;

namespace WELMEVEX.Invoicing.Common.Shared.Business
{
    /// <summary>
    /// Represents the receipt info
    /// </summary>
    public class ReceiptInfo
    {
        /// <summary>
        /// Gets or sets the document receipt Id
        /// </summary>
        public Guid SaleReceiptId { get; set; }

        /// <summary>
        /// Gets or sets the AR receipt
        /// </summary>
        public ARReceipt ARReceipt { get; set; }
    }
}
