using WELMEVEX.Galvitix.PocoContext;
using System;
using System.Collections.Generic;
using WELMEVEX.AR.Common.Shared;

namespace WELMEVEX.AR.Common.Shared.PaymentReceipt
{
    /// <summary>
    /// Result for the Payment Receipt Report
    /// </summary>
    public class PaymentReceiptResult : IReportResult
    {
        #region Properties

        /// <summary>
        /// Gets/Sets the lines of the report
        /// </summary>
        public PaymentReceiptReportLine[] Lines { get; set; }

        /// <summary>
        /// Gets the lines of the report
        /// </summary>
        object[] IReportResult.Lines { get { return Lines; } }

        /// <summary>
        /// Gets/Sets the associated payment modes indexed by ID
        /// </summary>
        public Dictionary<Guid, PaymentMode> PaymentModes { get; set; }

        /// <summary>
        /// Gets/Sets the form format id
        /// </summary>
        public Guid FormFormatId { get; set; }

        /// <summary>
        /// Indicate whether the address is visible
        /// </summary>
        public Boolean IsAddressVisible { get; set; }

        /// <summary>
        /// Indicate whether the company ZIP code is on address line
        /// </summary>
        public Boolean IsCompanyZipCodeOnAddressLine { get; set; }

        #endregion
    }
}
