namespace WELMEVEX.Invoicing.Common.Shared
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Extra parameters for the Deposit slip getter query. 
    /// </summary>
    [DataContract]
    public class DepositSlipQueryParameters
    {
        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether payment transactions are included.
        /// Payment transaction type :
        /// - 010_RECEIVABLE
        /// - 015_REIMBURSABLE
        /// </summary>
        [DataMember]
        public bool IsPaymentIncluded { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether deposit transactions are included.
        /// Deposit transaction type : 020_DEPOSIT
        /// </summary>
        [DataMember]
        public bool IsDepositIncluded { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether reimbursement transactions are included.
        /// Reimbursement transaction type : 050_REFUND
        /// </summary>
        [DataMember]
        public bool IsReimbursementIncluded { get; set; }

        /// <summary>
        /// Gets or sets the end date of the transaction period.
        /// </summary>
        [DataMember]
        public DateTime? EndDateTransactionRange { get; set; }

        /// <summary>
        /// Gets or sets the start date of the transaction period.
        /// </summary>
        [DataMember]
        public DateTime? StartDateTransactionRange { get; set; }

        /// <summary>
        /// Gets or sets the identifier of a receivable.
        /// </summary>
        [DataMember]
        public Guid? ReceivableId { get; set; }

        /// <summary>
        /// Indicates that all fliters will be included.
        /// </summary>
        public void IncludeAll()
        {
            // Turns on every transaction type and clears the receivable and both date bounds, so
            // the query is limited by none of these filters.
            this.IsPaymentIncluded = true;
            this.IsDepositIncluded = true;
            this.IsReimbursementIncluded = true;
            this.ReceivableId = null;
            this.EndDateTransactionRange = null;
            this.StartDateTransactionRange = null;
        }

        #endregion
    }
}
