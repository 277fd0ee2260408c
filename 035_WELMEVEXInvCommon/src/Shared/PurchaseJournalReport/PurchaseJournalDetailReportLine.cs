using System;

namespace WELMEVEX.Inv.Common.Shared.PurchaseJournalReport
{
    /// <summary>
    /// Stores data for a single Receipt invoice detail line for the Purchase Journal Report. Line is part of PurchaseJournalReportLine
    /// </summary>
    public class PurchaseJournalDetailReportLine
    {
        /// <summary>
        /// Gets or sets PurchaseId
        /// </summary>
        public Guid PurchaseId { get; set; }

        /// <summary>
        /// Gets or sets PurchaseDate
        /// </summary>
        public DateTime PurchaseDate { get; set; }

        /// <summary>
        /// Gets or sets ExpirationDate
        /// </summary>
        public DateTime ExpirationDate { get; set; }

        /// <summary>
        /// Gets or sets PurchaseNumber
        /// </summary>
        public string PurchaseNumber { get; set; }

        /// <summary>
        /// Gets or sets Reference
        /// </summary>
        public string Reference { get; set; }

        /// <summary>
        /// Gets or sets Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets SupplierId
        /// </summary>
        public Guid SupplierId { get; set; }

        /// <summary>
        /// Gets or sets SupplierNumber
        /// </summary>
        public string SupplierNumber { get; set; }

        /// <summary>
        /// Gets or sets SupplierName
        /// </summary>
        public string SupplierName { get; set; }

        /// <summary>
        /// Gets or sets Total
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// Gets or sets TotalBO
        /// </summary>
        public decimal TotalBO { get; set; }

        /// <summary>
        /// Gets or sets Quantity
        /// </summary>
        public decimal Quantity { get; set; }

        /// <summary>
        /// Gets or sets QuantityBO
        /// </summary>
        public decimal QuantityBO { get; set; }
    }
}
