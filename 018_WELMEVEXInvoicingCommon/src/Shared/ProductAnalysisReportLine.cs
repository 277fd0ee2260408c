/*
 * Carries one product row of a product analysis report: identifiers, five description slots read
 * through one translatable view, category and supplier references, and nullable quantity, sales,
 * cost and profit figures.
 */
using WELMEVEX.Core.Common;
using System;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class ProductAnalysisReportLine
    {
        /// <summary>
        /// Stays null until ProductDescription is first read.
        /// </summary>
        private Translatable _productDescription;

        public ProductAnalysisReportLine()
        { }

        public Guid ProductId { get; set; }
        public string ProductNumber { get; set; }
        /// <summary>
        /// The ??= pattern builds the wrapper on first access and returns the same object
        /// afterwards; its five selectors map to ProductDescription_0 through ProductDescription_4
        /// on this row.
        /// </summary>
        public ITranslatable ProductDescription => _productDescription ?? (_productDescription = new Translatable<ProductAnalysisReportLine>(this,
            nameof(ProductDescription), c => c.ProductDescription_0, c => c.ProductDescription_1, c => c.ProductDescription_2, c => c.ProductDescription_3, c =>
        c.ProductDescription_4));

        public string ProductDescription_0 { get; set; }
        public string ProductDescription_1 { get; set; }
        public string ProductDescription_2 { get; set; }
        public string ProductDescription_3 { get; set; }
        public string ProductDescription_4 { get; set; }
        public string CategoryNumber { get; set; }
        public string SupplierNumber { get; set; }
        public Guid? SupplierId { get; set; }
        /// <summary>
        /// Nullable so a missing figure stays null rather than zero; ProductAnalysisReportResult
        /// sums Quantity and Sales across lines.
        /// </summary>
        public decimal? Quantity { get; set; }
        public decimal? Sales { get; set; }
        public decimal? Cost { get; set; }
        public decimal? Profit { get; set; }
        public decimal? ProductCost { get; set; }
    }
}
