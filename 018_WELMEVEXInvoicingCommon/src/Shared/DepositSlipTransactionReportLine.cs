namespace WELMEVEX.Invoicing.Common.Shared
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using WELMEVEX.Galvitix.PocoContext;
    using Properties;

    /// <summary>
    /// Represents a transaction in Deposit slip report..
    /// </summary>
    public class DepositSlipTransactionReportLine : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Boolean indicating whether this transaction has been selected.
        /// </summary>
        private bool isSelected;

        /// <summary>
        /// The payment mode dictionary used to get PaymentMode name.
        /// </summary>
        private readonly Dictionary<System.Guid, PaymentMode> paymentModeDictionary;

        /// <summary>
        /// Contain the transaction information.
        /// </summary>
        private DepositSlipTransaction transaction;

        /// <summary>
        /// The Deposit slip Id.
        /// </summary>
        private System.Guid? depositSlipId;
        #endregion

        #region Constructor
        
        /// <summary>
        /// Construct an instance of DepositSlipTransactionReportLine.
        /// </summary>
        /// <param name="depositSlipTransaction">Transaction informations.</param>
        /// <param name="paymentModeDictionary">PaymentMode dictionary.</param>
        public DepositSlipTransactionReportLine(
            DepositSlipTransaction depositSlipTransaction,
            Dictionary<System.Guid, PaymentMode> paymentModeDictionary)
        {
            // The dictionary is kept by reference, so PaymentMode reads whatever it holds at the
            // time of the call, not a copy taken here.
            this.paymentModeDictionary = paymentModeDictionary;
            this.Transaction = depositSlipTransaction;
            // The line subscribes to the transaction it was built with; assigning Transaction
            // later neither unsubscribes nor resubscribes, so Date and PaymentModeId changes on a
            // new transaction are not relayed.
            this.Transaction.PropertyChanged += this.Transaction_PropertyChanged;
        }

        private void Transaction_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Date and PaymentModeId are forwarded under the names of the derived properties so
            // bindings on TransactionDate and PaymentMode refresh; other changes on the
            // transaction are not relayed.
            if (e.PropertyName == "Date")
            {
                this.OnPropertyChanged("TransactionDate");
            }
            else if(e.PropertyName == "PaymentModeId")
            {
                this.OnPropertyChanged("PaymentMode");
            }
        }

        #endregion

        #region Properties
        
        /// <summary>
        /// Gets or sets the transaction information.
        /// </summary>
        public DepositSlipTransaction Transaction
        {
            get { return this.transaction; }
            set
            {
                this.transaction = value;
                this.OnPropertyChanged("Transaction");
            }
        }

        /// <summary>
        /// Get or sets the Deposit slip Id.
        /// </summary>
        public System.Guid? DepositSlipId
        {
            get { return this.depositSlipId; }
            set { this.depositSlipId = value; }
        }

        /// <summary>
        /// Gets the PaymentModeName with the PaymentModeId.
        /// </summary>
        public string PaymentMode
        {
            // Throws KeyNotFoundException when the dictionary has no entry for the transaction's
            // PaymentModeId, including an unset Guid.Empty.
            get { return this.paymentModeDictionary[this.Transaction.PaymentModeId].Name.Value; }
        }

        /// <summary>
        /// Gets the formatted transaction number.
        /// </summary>
        public string TransactionNumber
        {
            get
            {
                // The number is right-aligned in a 40-character field, e.g. "123" becomes 37
                // spaces then "123"; a number of 40 characters or more is returned unchanged.
                const int transactionNumberPadding = 40;

                if (this.Transaction.Number != null)
                {
                    return this.Transaction.Number.PadLeft(transactionNumberPadding);
                }

                // A null number gives an empty string rather than 40 spaces.
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the transaction date.
        /// </summary>
        public string TransactionDate
        {
            get
            {
                // Uses the current culture's short date pattern, so the text differs between
                // machines.
                return this.Transaction.Date.ToShortDateString();
            }
        }

        /// <summary>
        /// Gets the type of the transaction : 'Deposit' or 'Reimbursement'.
        /// </summary>
        public string TransactionType
        {
            get
            {
                string value = null;

                // For payments the label comes from the type code; any code other than the three
                // listed, such as 015_REIMBURSABLE, leaves the value null.
                if (this.Transaction.Source == DepositSlipTransactionSource.Payment)
                {
                    switch (this.Transaction.TransactionType)
                    {
                        case "020_DEPOSIT":
                            value = Resources.A0421C0175_Deposit;
                            break;
                        case "010_RECEIVABLE":
                            value = Resources.A0421C0174_Payment;
                            break;
                        case "050_REFUND":
                            value = Resources.A0421C0176_Reimbursement;
                            break;
                    }
                }
                else if (this.Transaction.Source == DepositSlipTransactionSource.ExternalReceipt)
                {
                    value = Resources.A0421C0181_ExternalReceipt;
                }
                else
                {
                    // This branch covers ExternalReceiptConfigCurrency and any other source: zero
                    // or positive amounts read as payment, negative as reimbursement.
                    value = this.Transaction.Amount >= 0 ? Resources.A0421C0174_Payment : Resources.A0421C0176_Reimbursement;
                }

                return value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this transaction has been selected.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }

            set
            {
                // Raises IsSelected only on a real change, so setting the same value twice
                // notifies once.
                if (this.isSelected != value)
                {
                    this.isSelected = value;
                    this.OnPropertyChanged("IsSelected");
                }
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Represents the method that will handle the Property changed event.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Event raised when a property has changed on an instance of a DepositSlipTransactionReportLine.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { this.propertyChanged += value; }
            remove { this.propertyChanged -= value; }
        }

        /// <summary>
        /// Raise the PropertyChanged.
        /// </summary>
        /// <param name="propertyName">Property which value has changed.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.propertyChanged != null)
            {
                this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
