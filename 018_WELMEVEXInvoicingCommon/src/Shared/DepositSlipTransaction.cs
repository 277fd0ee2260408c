namespace WELMEVEX.Invoicing.Common.Shared
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// Describtes the source of transaction.
    /// </summary>
    [DataContract(Name = "DepositSlipTransactionSourceServer")]
    public enum DepositSlipTransactionSource
    {
        /// <summary>
        /// Transaction is a payment
        /// </summary>
        [EnumMember]
        Payment,

        /// <summary>
        /// Transaction number is ExternalReceiptTransaction no.4
        /// </summary>
        [EnumMember]
        ExternalReceipt,

        /// <summary>
        /// Transaction number is ExternalReceiptTransaction no.5
        /// </summary>
        [EnumMember]
        ExternalReceiptConfigCurrency
    }

    /// <summary>
    /// Represents a transaction linked to a deposit slip.
    /// </summary>
    [KnownType(typeof(DepositSlipTransactionSource))]
    [DataContract]
    public class DepositSlipTransaction : INotifyPropertyChanged
    {
        /// <summary>
        /// backing field for property transaction id.
        /// </summary>
        private Guid id;

        /// <summary>
        /// backing field for property transaction number.
        /// </summary>
        private string number;

        /// <summary>
        /// backing field for property transaction amount.
        /// </summary>
        private decimal amount;

        /// <summary>
        /// backing field for property transaction date.
        /// </summary>
        private DateTime date;

        /// <summary>
        /// backing field for property transaction payment mode id.
        /// </summary>
        private Guid paymentModeId;

        /// <summary>
        /// backing field for property transaction type.
        /// </summary>
        private string transactionType;

        /// <summary>
        /// backing field for property transaction description.
        /// </summary>
        private string description;

        /// <summary>
        /// backing field for property transaction AR Accounting setup number
        /// </summary>
        private int? aRAccountingSetupNumber;

        /// <summary>
        /// backing field for property transaction source.
        /// </summary>
        private DepositSlipTransactionSource source;

        /// <summary>
        /// backing field for property transaction customer name
        /// </summary>
        private string customerName;

        /// <summary>
        /// backing field for property transaction customer number
        /// </summary>
        private string customerNumber;

        /// <summary>
        /// backing field for property transaction care of
        /// </summary>
        private string careOf;

        /// <summary>
        /// backing field for property customer is individual
        /// </summary>
        private bool customerIsIndividual;

        #region Properties

        /// <summary>
        /// Gets or sets the Id of the transaction to be contained in deposit slip.
        /// </summary>
        [DataMember]
        public Guid Id
        {
            // Every setter below follows one rule: store and raise PropertyChanged with the
            // property's own name only when the value differs, so setting an equal value raises
            // nothing.
            get { return this.id; }
            set { if (this.id != value) { this.id = value; this.OnPropertyChanged("Id"); } }
        }

        /// <summary>
        /// Gets or sets the transaction number.
        /// </summary>
        [DataMember]
        public string Number
        {
            get { return this.number; }
            // String comparison here is ordinal and by value, so assigning an equal string from
            // another instance raises nothing.
            set { if (this.number != value) { this.number = value; this.OnPropertyChanged("Number"); } }
        }

        /// <summary>
        /// Gets or sets the transaction customer number.
        /// </summary>
        [DataMember]
        public string CustomerNumber
        {
            get { return this.customerNumber; }
            set { if (this.customerNumber != value) { this.customerNumber = value; this.OnPropertyChanged("CustomerNumber"); } }
        }

        /// <summary>
        /// Gets or sets the transaction customer name.
        /// </summary>
        [DataMember]
        public string CustomerName
        {
            get { return this.customerName; }
            set { if (this.customerName != value) { this.customerName = value; this.OnPropertyChanged("CustomerName"); } }
        }

        /// <summary>
        /// Gets or sets the transaction payment amount.
        /// </summary>
        [DataMember]
        public decimal Amount
        {
            get { return this.amount; }
            set { if (this.amount != value) { this.amount = value; this.OnPropertyChanged("Amount"); } }
        }

        /// <summary>
        /// Gets or sets the transaction payment date.
        /// </summary>
        [DataMember]
        public DateTime Date
        {
          // DateTime inequality compares ticks only, so a change of Kind alone does not count as a
          // change and is not stored.
          get { return this.date; }
          set
          {
            if (this.date != value)
            {
              this.date = value;
              // DepositSlipTransactionReportLine listens for this exact name and relays it as
              // TransactionDate; renaming it breaks that refresh.
              this.OnPropertyChanged("Date");
            }
          }
        }

        /// <summary>
        /// Gets or sets the transaction payment mode id.
        /// </summary>
        [DataMember]
        public Guid PaymentModeId
        {
            get { return this.paymentModeId; }
            // DepositSlipTransactionReportLine listens for this exact name and relays it as
            // PaymentMode; renaming it breaks that refresh.
            set { if (this.paymentModeId != value) { this.paymentModeId = value; this.OnPropertyChanged("PaymentModeId"); } }
        }

        /// <summary>
        /// Gets or sets the transaction type.
        /// </summary>
        [DataMember]
        public string TransactionType
        {
            get { return this.transactionType; }
            // Codes such as 010_RECEIVABLE, 020_DEPOSIT and 050_REFUND are matched as exact
            // strings by DepositSlipTransactionReportLine, so case or spacing differences make the
            // label null.
            set { if (this.transactionType != value) { this.transactionType = value; this.OnPropertyChanged("TransactionType"); } }
        }

        /// <summary>
        /// Gets or sets the transaction AR accounting setup number
        /// </summary>
        [DataMember]
        public int? ARAccountingSetupNumber
        {
            get { return this.aRAccountingSetupNumber; }
            // Lifted nullable comparison: going from null to 0 or from 0 to null counts as a
            // change and raises the event.
            set { if (this.aRAccountingSetupNumber != value) { this.aRAccountingSetupNumber = value; this.OnPropertyChanged("ARAccountingSetupNumber"); } }
        }

        /// <summary>
        /// Gets or sets the transaction description.
        /// </summary>
        [DataMember]
        public string Description
        {
            get { return this.description; }
            set { if (this.description != value) { this.description = value; this.OnPropertyChanged("Description"); } }
        }

        /// <summary>
        /// Gets or sets the transaction source.
        /// </summary>
        [DataMember]
        public DepositSlipTransactionSource Source
        {
            get { return this.source; }
            // The enum default is Payment, so a transaction whose source is never set is labelled
            // from its TransactionType code.
            set { if (this.source != value) { this.source = value; this.OnPropertyChanged("Source"); } }
        }

        /// <summary>
        /// Gets or sets the transaction customer first name or care of.
        /// </summary>
        [DataMember]
        public string CustomerFirstNameCareOf
        {
            get { return careOf; }
            // The event name matches the property name, not the careOf field, so bindings on
            // CustomerFirstNameCareOf update.
            set { if (careOf != value) { careOf = value; this.OnPropertyChanged("CustomerFirstNameCareOf"); } }
        }

        /// <summary>
        /// Boolean indicating if this transaction's customer is an Individual
        /// </summary>
        [DataMember]
        public bool CustomerIsIndividual
        {
            get { return customerIsIndividual; }
            set { if (customerIsIndividual != value) { customerIsIndividual = value; this.OnPropertyChanged("CustomerIsIndividual"); } }
        }

        #endregion

        #region Events

        /// <summary>
        /// Represents the method that will handle the Property changed event of the DepositSlipTransaction.
        /// </summary>
        /// <param name="propertyName">The property that has changed.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The event field is read twice, so a handler removed on another thread between the
            // check and the call could leave it null.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// PropertyChanged Event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
