/*
 * Carries the result of a sale report: the setup context, a form format id, the Sale rows and
 * payment modes keyed by Guid, all as settable properties over private fields.
 */
using WELMEVEX.Galvitix.PocoContext;
using System;
using System.Collections.Generic;

namespace WELMEVEX.Invoicing.Common.Shared.InvoiceReport
{
    public class SaleReportResult : IReportResult
    {
        #region Properties
        private InvoiceReportSetupContext _context;
        public InvoiceReportSetupContext Context
        {
            get { return _context; }
            set { _context = value; }
        }

        private Guid _formFormatId;
        public Guid FormFormatId
        {
            get { return _formFormatId; }
            set { _formFormatId = value; }
        }

        private Sale[] _lines;
        public Sale[] Lines
        {
            get { return _lines; }
            set { _lines = value; }
        }

        /// <summary>
        /// Explicit IReportResult member that returns the same Sale array typed as object[] through
        /// array covariance, so no copy is made and a null Lines reads as null here too.
        /// </summary>
        object[] IReportResult.Lines
        {
            get { return this.Lines; }
        }

        private Dictionary<Guid, PaymentMode> _paymentModes;
        public Dictionary<Guid, PaymentMode> PaymentModes
        {
            get { return _paymentModes; }
            set { _paymentModes = value; }
        }
        #endregion
    }
}
