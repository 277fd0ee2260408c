/*
 * Extends the invoice report setup context with order data: the Sale entity, the bill-to customer
 * name and a ToBeInvoiced amount, all plain get/set properties over private fields.
 */
using WELMEVEX.Galvitix.PocoContext;
using System;

namespace WELMEVEX.Invoicing.Common.Shared.InvoiceReport
{
    public class OrderReportSetupContext : InvoiceReportSetupContext
    {
        /// <summary>
        /// Only runs the base constructor; the three added fields keep their defaults (null, null,
        /// 0) until set.
        /// </summary>
        public OrderReportSetupContext()
            : base()
        {
        }

        private Sale _saleEntity;
        public Sale SaleEntity
        {
            get { return _saleEntity; }
            set { _saleEntity = value; }
        }

        private String _billToCustomerName;
        public String BillToCustomerName
        {
            get { return _billToCustomerName; }
            set { _billToCustomerName = value; }
        }

        private decimal _toBeInvoiced;
        public decimal ToBeInvoiced
        {
            get { return _toBeInvoiced; }
            set { _toBeInvoiced = value; }
        }
    }
}
