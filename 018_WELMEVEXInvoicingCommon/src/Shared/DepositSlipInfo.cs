namespace WELMEVEX.Invoicing.Common.Shared
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using WELMEVEX.Galvitix.PocoContext;

    /// <summary>
    /// Holds some data about a DepositSlip to update.
    /// </summary>
    [DataContract]
    [KnownType(typeof(DepositSlipTransaction))]
    [KnownType(typeof(DepositSlipTransfertParameters))]
    [KnownType(typeof(DepositSlip))]
    public class DepositSlipInfo
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Depositslip.
        /// </summary>
        [DataMember]
        public DepositSlip DepositSlip { get; set; }

        /// <summary>
        /// Gets or sets the transfertparameter.
        /// </summary>
        [DataMember]
        public DepositSlipTransfertParameters TransfertParameters { get; set; }

        /// <summary>
        /// Gets or sets the list of inactives transactions.
        /// </summary>
        [DataMember]
        public IEnumerable<DepositSlipTransaction> InactivesTransactions { get; set; }

        /// <summary>
        /// Gets or sets the list external receipt to remove.
        /// </summary>
        [DataMember]
        public IEnumerable<DepositSlipTransaction> ExternalReceiptToRemove { get; set; }

        #endregion
    }
}
