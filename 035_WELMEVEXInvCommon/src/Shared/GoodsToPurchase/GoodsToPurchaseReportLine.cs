/*
 * Describes one supplier block of a goods-to-purchase report: contact details, a total amount with
 * its currency code, and the sub-report rows beneath it.
 */
namespace WELMEVEX.Inv.Common.Shared.GoodsToPurchase
{
    using System;
    using System.Collections.Generic;

    public class GoodsToPurchaseReportLine
    {
        #region Constructor

        public GoodsToPurchaseReportLine()
        {
        }

        #endregion

        #region Properties

        public Guid SupplierId { get; set; }
        public string Number { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string Province { get; set; }
        public string PostalCode { get; set; }
        public string Phone { get; set; }
        public decimal TotalAmount { get; set; }
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Unlike the detailed movement line, the constructor leaves this list null, so consumers
        /// must set it before adding rows.
        /// </summary>
        public List<GoodsToPurchaseSubReportLine> SubReportLines { get; set; }

        #endregion Properties
    }
}
