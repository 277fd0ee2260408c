namespace WELMEVEX.Invoicing.Common.Shared
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Holds data about transfertparameters.
    /// </summary>
    [DataContract]
    public class DepositSlipTransfertParameters
    {
        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether transfer depositslip to a general eccounting batch.
        /// </summary>
        [DataMember]
        public string TransfertToGLType { get; set; }

        /// <summary>
        /// Gets or sets the accountingperiod id.
        /// </summary>
        [DataMember]
        public Guid? PeriodId { get; set; }

        /// <summary>
        /// Gets or sets the accounting batch id.
        /// </summary>
        [DataMember]
        public Guid? AccountingBatchId { get; set; }

        #endregion
    }
}
