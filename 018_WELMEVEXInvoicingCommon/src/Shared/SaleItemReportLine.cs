/*
 * Holds one line of a sale item report: the sale's identity, its customer and its amounts, plus
 * back-order figures and two display helpers filled at runtime.
 */
using System;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class SaleItemReportLine
    {
        public Guid SaleId { get; set; }

        #region sale
        /// <summary>
        /// Kept as a string, so the caller formats the date before it is stored here.
        /// </summary>
        public string SaleDate { get; set; }

        public string SaleNumber { get; set; }

        public Guid? SaleCustomerId { get; set; }

        public string SaleCustomerNumber { get; set; }

        public string SaleReference { get; set; }

        /// <summary>
        /// The sale amounts are nullable and may be absent, while the back-order values below
        /// always have a number and default to zero.
        /// </summary>
        public decimal? SubTotal { get; set; }

        public decimal? Shipping { get; set; }

        public decimal? Taxes { get; set; }

        public decimal? Total { get; set; }
        #endregion

        #region backOrder
        public decimal BOQty { get; set; }

        public decimal BOTotal { get; set; }
        #endregion

        //Runtime Display Helper
        public string SaleCustomerName { get; set; }
        public string SaleNumberSorted { get; set; }
    }
}
