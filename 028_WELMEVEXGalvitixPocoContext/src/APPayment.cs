using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Permissions;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;



namespace WELMEVEX.Galvitix.PocoContext {
    [DataContract(IsReference = true)]
    [KnownType(typeof(TransactionLine))]
    [KnownType(typeof(APPaymentLine))]
    [KnownType(typeof(Cheque))]
    [UpdateTypeAttribute(typeof(TransactionLine))]
    [KnownType(typeof(AccountingTransaction))]
    [UpdateTypeAttribute(typeof(APPaymentLine))]
    [KnownType(typeof(APAccountingSetup))]
    [KnownType(typeof(Account))]
    [KnownType(typeof(PaymentMode))]
    [KnownType(typeof(Currency))]
    [KnownType(typeof(Supplier))]
    [HasSelfValidation()]
    public class APPayment : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged, IAccountingTransaction, ICommitToGL {
	
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public APPayment()
        {
            MethodInfo initializer = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

    	#region Primitive Properties
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        [DataMemberAttribute(EmitDefaultValue=false, Order=99)]
        public PocoMetadata Metadata { get; set; }
        
        /// <summary>
        /// Container to store unmatch columns dynamically.
        /// </summary> 
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        [DataMemberAttribute(EmitDefaultValue=false)]
        private Dictionary<string, object> extendedColumns; 
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public Dictionary<string, object> ExtendedColumns 
        {
            get
            {
                if(extendedColumns == null)
                {
                    extendedColumns = new Dictionary<string, object>();
                }
                
                return extendedColumns;
            }
        }
        /// <summary>
        /// System.Guid
        /// </summary>
        private System.Guid _welmeVex_Id = Guid.NewGuid();
        
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Guid Id { get { return _welmeVex_Id; } set { if (_welmeVex_Id != value) {if (ChangeTracker.ChangeTrackingEnabled){if (ChangeTracker.State != ObjectState.Added) {throw new InvalidOperationException("The ID cannot be changed during change tracking");}}_welmeVex_Id = value; OnPropertyChanged("Id"); } }}	/// <summary>
        /// System.Int64
        /// </summary>
        private System.Int64 _timeStamp;
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Int64 TimeStamp { get { return _timeStamp; } set { if (_timeStamp != value) { ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp); _timeStamp = value; OnPropertyChanged("TimeStamp"); } }}	/// <summary>
        /// System.Decimal
        /// </summary>
        private System.Decimal _totalAmount;
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Decimal TotalAmount { get { return _totalAmount; } set { if (_totalAmount != value) { _totalAmount = value; OnPropertyChanged("TotalAmount"); } }}	/// <summary>
        /// System.Decimal
        /// </summary>
        private System.Decimal _totalDiscount;
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Decimal TotalDiscount { get { return _totalDiscount; } set { if (_totalDiscount != value) { _totalDiscount = value; OnPropertyChanged("TotalDiscount"); } }}	/// <summary>
        /// System.Decimal
        /// </summary>
        private System.Decimal _totalWriteOff;
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Decimal TotalWriteOff { get { return _totalWriteOff; } set { if (_totalWriteOff != value) { _totalWriteOff = value; OnPropertyChanged("TotalWriteOff"); } }}	/// <summary>
        /// System.Boolean
        /// </summary>
        private System.Boolean _isOnHold;
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Boolean IsOnHold { get { return _isOnHold; } set { if (_isOnHold != value) { _isOnHold = value; OnPropertyChanged("IsOnHold"); } }}	/// <summary>
        /// System.Boolean
        /// </summary>
        private System.Boolean _isChequePrinted;
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Boolean IsChequePrinted { get { return _isChequePrinted; } set { if (_isChequePrinted != value) { _isChequePrinted = value; OnPropertyChanged("IsChequePrinted"); } }}	/// <summary>
        /// System.Boolean
        /// </summary>
        private System.Boolean _isStatementPrinted;
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Boolean IsStatementPrinted { get { return _isStatementPrinted; } set { if (_isStatementPrinted != value) { _isStatementPrinted = value; OnPropertyChanged("IsStatementPrinted"); } }}	/// <summary>
        /// System.Boolean
        /// </summary>
        private System.Boolean _isStatementEMailed;
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Boolean IsStatementEMailed { get { return _isStatementEMailed; } set { if (_isStatementEMailed != value) { _isStatementEMailed = value; OnPropertyChanged("IsStatementEMailed"); } }}	/// <summary>
        /// System.Boolean
        /// </summary>
        private System.Boolean _isChequeVoid;
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Boolean IsChequeVoid { get { return _isChequeVoid; } set { if (_isChequeVoid != value) { _isChequeVoid = value; OnPropertyChanged("IsChequeVoid"); } }}	/// <summary>
        /// System.Int64
        /// </summary>
        private System.Int64 _aPPaymentSequence;
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Int64 APPaymentSequence { get { return _aPPaymentSequence; } set { if (_aPPaymentSequence != value) { _aPPaymentSequence = value; OnPropertyChanged("APPaymentSequence"); } }}	/// <summary>
        /// System.Guid
        /// </summary>
        private System.Guid _paymentModeId;
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset="Graph")]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Guid PaymentModeId { get { return _paymentModeId; } set { if (_paymentModeId != value) {ChangeTracker.RecordOriginalValue("PaymentModeId", _paymentModeId); if (!IsDeserializing){if (this.PaymentMode != null){if (this.PaymentMode.Id != value){this.PaymentMode = null;}}}_paymentModeId = value; OnPropertyChanged("PaymentModeId"); } }}	/// <summary>
        /// System.String
        /// </summary>
        private System.String _number;
        [ExcludeFromCodeCoverage]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorAPPaymentNumberLength__", MessageTemplateResourceType=typeof(Properties.Resources))]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.String Number { get { return _number; } set { if (_number != value) { _number = value; OnPropertyChanged("Number"); } }}	/// <summary>
        /// System.String
        /// </summary>
        private System.String _transactionStatus;
        [ExcludeFromCodeCoverage]
        [NotNullValidator(MessageTemplateResourceName="ErrorAPPaymentTransactionStatusLength_", MessageTemplateResourceType=typeof(Properties.Resources))]
        [StringLengthValidator(1,64, MessageTemplateResourceName="ErrorAPPaymentTransactionStatusLength_", MessageTemplateResourceType=typeof(Properties.Resources))]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.String TransactionStatus { get { return _transactionStatus; } set { if (_transactionStatus != value) { _transactionStatus = value; OnPropertyChanged("TransactionStatus"); } }}	/// <summary>
        /// System.Guid
        /// </summary>
        private System.Guid _aPAccountingSetupId;
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset="Graph")]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Guid APAccountingSetupId { get { return _aPAccountingSetupId; } set { if (_aPAccountingSetupId != value) {ChangeTracker.RecordOriginalValue("APAccountingSetupId", _aPAccountingSetupId); if (!IsDeserializing){if (this.APAccountingSetup != null){if (this.APAccountingSetup.Id != value){this.APAccountingSetup = null;}}}_aPAccountingSetupId = value; OnPropertyChanged("APAccountingSetupId"); } }}	/// <summary>
        /// System.Guid
        /// </summary>
        private System.Guid _supplierId;
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset="Graph")]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Guid SupplierId { get { return _supplierId; } set { if (_supplierId != value) {ChangeTracker.RecordOriginalValue("SupplierId", _supplierId); if (!IsDeserializing){if (this.Supplier != null){if (this.Supplier.Id != value){this.Supplier = null;}}}_supplierId = value; OnPropertyChanged("SupplierId"); } }}	/// <summary>
        /// System.DateTime
        /// </summary>
        private System.DateTime _date;
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.DateTime Date { get { return _date; } set { if (_date != value) { _date = value; OnPropertyChanged("Date"); } }}	/// <summary>
        /// System.Boolean
        /// </summary>
        private System.Boolean _isCommitedToGL;
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Boolean IsCommitedToGL { get { return _isCommitedToGL; } set { if (_isCommitedToGL != value) { _isCommitedToGL = value; OnPropertyChanged("IsCommitedToGL"); } }}	/// <summary>
        /// System.Boolean
        /// </summary>
        private System.Boolean _hasGLImpact;
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Boolean HasGLImpact { get { return _hasGLImpact; } set { if (_hasGLImpact != value) { _hasGLImpact = value; OnPropertyChanged("HasGLImpact"); } }}	/// <summary>
        /// System.String
        /// </summary>
        private System.String _module;
        [ExcludeFromCodeCoverage]
        [NotNullValidator(MessageTemplateResourceName="ErrorAPPaymentModuleLength_", MessageTemplateResourceType=typeof(Properties.Resources))]
        [StringLengthValidator(1,64, MessageTemplateResourceName="ErrorAPPaymentModuleLength_", MessageTemplateResourceType=typeof(Properties.Resources))]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.String Module { get { return _module; } set { if (_module != value) { _module = value; OnPropertyChanged("Module"); } }}	/// <summary>
        /// System.String
        /// </summary>
        private System.String _ledger;
        [ExcludeFromCodeCoverage]
        [NotNullValidator(MessageTemplateResourceName="ErrorAPPaymentLedgerLength_", MessageTemplateResourceType=typeof(Properties.Resources))]
        [StringLengthValidator(1,64, MessageTemplateResourceName="ErrorAPPaymentLedgerLength_", MessageTemplateResourceType=typeof(Properties.Resources))]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.String Ledger { get { return _ledger; } set { if (_ledger != value) { _ledger = value; OnPropertyChanged("Ledger"); } }}	/// <summary>
        /// System.Decimal
        /// </summary>
        private System.Decimal _amount;
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Decimal Amount { get { return _amount; } set { if (_amount != value) { _amount = value; OnPropertyChanged("Amount"); } }}	/// <summary>
        /// System.Decimal
        /// </summary>
        private System.Decimal _baseCurrencyAmount;
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Decimal BaseCurrencyAmount { get { return _baseCurrencyAmount; } set { if (_baseCurrencyAmount != value) { _baseCurrencyAmount = value; OnPropertyChanged("BaseCurrencyAmount"); } }}	/// <summary>
        /// System.Double
        /// </summary>
        private System.Double _exchangeRate;
        [RangeValidator(typeof(double), "0.00", RangeBoundaryType.Inclusive, "999999999999999.99",RangeBoundaryType.Exclusive, MessageTemplateResourceName="ErrorExchangeRateOutOfRange", MessageTemplateResourceType=typeof(Properties.Resources), Tag="")]        
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Double ExchangeRate { get { return _exchangeRate; } set { if (_exchangeRate != value) { _exchangeRate = value; OnPropertyChanged("ExchangeRate"); } }}	/// <summary>
        /// System.Boolean
        /// </summary>
        private System.Boolean _isExchangeRateManual;
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Boolean IsExchangeRateManual { get { return _isExchangeRateManual; } set { if (_isExchangeRateManual != value) { _isExchangeRateManual = value; OnPropertyChanged("IsExchangeRateManual"); } }}	/// <summary>
        /// System.String
        /// </summary>
        private System.String _description;
        [ExcludeFromCodeCoverage]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorAPPaymentDescriptionLength__", MessageTemplateResourceType=typeof(Properties.Resources))]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.String Description { get { return _description; } set { if (_description != value) { _description = value; OnPropertyChanged("Description"); } }}	/// <summary>
        /// System.String
        /// </summary>
        private System.String _reference;
        [ExcludeFromCodeCoverage]
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorAPPaymentReferenceLength__", MessageTemplateResourceType=typeof(Properties.Resources))]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.String Reference { get { return _reference; } set { if (_reference != value) { _reference = value; OnPropertyChanged("Reference"); } }}	/// <summary>
        /// System.Guid
        /// </summary>
        private System.Guid _currencyId;
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset="Graph")]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Guid CurrencyId { get { return _currencyId; } set { if (_currencyId != value) {ChangeTracker.RecordOriginalValue("CurrencyId", _currencyId); if (!IsDeserializing){if (this.Currency != null){if (this.Currency.Id != value){this.Currency = null;}}}_currencyId = value; OnPropertyChanged("CurrencyId"); } }}	/// <summary>
        /// System.Guid
        /// </summary>
        private System.Nullable<System.Guid> _bankAccountId;
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Nullable<System.Guid> BankAccountId { get { return _bankAccountId; } set { if (_bankAccountId != value) {ChangeTracker.RecordOriginalValue("BankAccountId", _bankAccountId); if (!IsDeserializing){if (this.BankAccount != null){if (this.BankAccount.Id != value){this.BankAccount = null;}}}_bankAccountId = value; OnPropertyChanged("BankAccountId"); } }}	/// <summary>
        /// System.Boolean
        /// </summary>
        private System.Boolean _isReceipt;
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Boolean IsReceipt { get { return _isReceipt; } set { if (_isReceipt != value) { _isReceipt = value; OnPropertyChanged("IsReceipt"); } }}	/// <summary>
        /// System.Guid
        /// </summary>
        private System.Nullable<System.Guid> _chequeId;
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Nullable<System.Guid> ChequeId { get { return _chequeId; } set { if (_chequeId != value) {ChangeTracker.RecordOriginalValue("ChequeId", _chequeId); if (!IsDeserializing){if (this.Cheque != null){if (this.Cheque.Id != value){this.Cheque = null;}}}_chequeId = value; OnPropertyChanged("ChequeId"); } }}	/// <summary>
        /// System.Boolean
        /// </summary>
        private System.Boolean _isFromReverse;
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Boolean IsFromReverse { get { return _isFromReverse; } set { if (_isFromReverse != value) { _isFromReverse = value; OnPropertyChanged("IsFromReverse"); } }}	/// <summary>
        /// System.Guid
        /// </summary>
        private System.Nullable<System.Guid> _accountingTransactionId;
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public System.Nullable<System.Guid> AccountingTransactionId { get { return _accountingTransactionId; } set { if (_accountingTransactionId != value) {ChangeTracker.RecordOriginalValue("AccountingTransactionId", _accountingTransactionId); if (!IsDeserializing){if (this.AccountingTransaction != null){if (this.AccountingTransaction.Id != value){this.AccountingTransaction = null;}}}_accountingTransactionId = value; OnPropertyChanged("AccountingTransactionId"); } }}
        /// <summary>
        /// Gets the value of the <c>SearchQuery</c> for this entity.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return @"	SELECT	a.Number SearchText,
				a.Id,
				@TYPE@ Type
		FROM	APPayment a
		WHERE	[Number] LIKE @FILTER@
				AND [TransactionStatus] = 'comitted'";
			}
        }
		public SysEnumPair DisplayTransactionStatus { get { return SysEnumBase<Metrics.APTransactionStatus>.Items.FirstOrDefault(k => k.WorkingValue == this.TransactionStatus); } }
		public SysEnumPair DisplayLedger { get { return SysEnumBase<Metrics.Ledger>.Items.FirstOrDefault(k => k.WorkingValue == this.Ledger); } }
		public SysEnumPair DisplayModule { get { return SysEnumBase<Metrics.Module>.Items.FirstOrDefault(k => k.WorkingValue == this.Module); } }
		
        private System.Int32 _lockSessionKey;
		
		[DataMemberAttribute(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
		public System.Int32 LockSessionKey { get { return _lockSessionKey; } set { if (_lockSessionKey != value) {ChangeTracker.RecordOriginalValue("LockSessionKey", _lockSessionKey);_lockSessionKey = value; OnPropertyChanged("LockSessionKey"); } }}
		#endregion
		#region Navigation Properties
    
        private Account _bankAccount;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        [DataMemberAttribute(EmitDefaultValue = false)]
        public Account BankAccount
        {
            get { return _bankAccount; }
            set { if (!ReferenceEquals(_bankAccount, value)) { var previousValue = _bankAccount; _bankAccount = value; FixupBankAccount(previousValue); OnNavigationPropertyChanged("BankAccount");} }
        }
        private APAccountingSetup _aPAccountingSetup;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        [DataMemberAttribute(EmitDefaultValue = false)]
        public APAccountingSetup APAccountingSetup
        {
            get { return _aPAccountingSetup; }
            set { if (!ReferenceEquals(_aPAccountingSetup, value)) { var previousValue = _aPAccountingSetup; _aPAccountingSetup = value; FixupAPAccountingSetup(previousValue); OnNavigationPropertyChanged("APAccountingSetup");} }
        }
        private Currency _currency;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        [DataMemberAttribute(EmitDefaultValue = false)]
        public Currency Currency
        {
            get { return _currency; }
            set { if (!ReferenceEquals(_currency, value)) { var previousValue = _currency; _currency = value; FixupCurrency(previousValue); OnNavigationPropertyChanged("Currency");} }
        }
        private PaymentMode _paymentMode;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        [DataMemberAttribute(EmitDefaultValue = false)]
        public PaymentMode PaymentMode
        {
            get { return _paymentMode; }
            set { if (!ReferenceEquals(_paymentMode, value)) { var previousValue = _paymentMode; _paymentMode = value; FixupPaymentMode(previousValue); OnNavigationPropertyChanged("PaymentMode");} }
        }
        private Supplier _supplier;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        [DataMemberAttribute(EmitDefaultValue = false)]
        public Supplier Supplier
        {
            get { return _supplier; }
            set { if (!ReferenceEquals(_supplier, value)) { var previousValue = _supplier; _supplier = value; FixupSupplier(previousValue); OnNavigationPropertyChanged("Supplier");} }
        }
        private TrackableCollection<APPaymentLine> _aPPaymentLines;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        [DataMemberAttribute(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(APPaymentLine), Ruleset="Graph")]
        public TrackableCollection<APPaymentLine> APPaymentLines
        { 
            get 
            {
                if(_aPPaymentLines == null) {this._aPPaymentLines = new TrackableCollection<APPaymentLine>(); this._aPPaymentLines.CollectionChanged += FixupAPPaymentLines; }
                return this._aPPaymentLines; 
            } 
            set 
            {
                if (!ReferenceEquals(this._aPPaymentLines, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled) {throw new InvalidOperationException("Cannot set collection navigation property when ChangeTrackingEnabled is true");}
                    if (this._aPPaymentLines != null)
                    {
                        this._aPPaymentLines.CollectionChanged -= FixupAPPaymentLines;
                    }
                    this._aPPaymentLines = value;
                    if (this._aPPaymentLines != null)
                    {
                        this._aPPaymentLines.CollectionChanged += FixupAPPaymentLines;
                    }
                    OnNavigationPropertyChanged("APPaymentLines");
                }
            }
        }
        private TrackableCollection<TransactionLine> _transactionLines;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        [DataMemberAttribute(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(TransactionLine), Ruleset="Graph")]
        public TrackableCollection<TransactionLine> TransactionLines
        { 
            get 
            {
                if(_transactionLines == null) {this._transactionLines = new TrackableCollection<TransactionLine>(); this._transactionLines.CollectionChanged += FixupTransactionLines; }
                return this._transactionLines; 
            } 
            set 
            {
                if (!ReferenceEquals(this._transactionLines, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled) {throw new InvalidOperationException("Cannot set collection navigation property when ChangeTrackingEnabled is true");}
                    if (this._transactionLines != null)
                    {
                        this._transactionLines.CollectionChanged -= FixupTransactionLines;
                    }
                    this._transactionLines = value;
                    if (this._transactionLines != null)
                    {
                        this._transactionLines.CollectionChanged += FixupTransactionLines;
                    }
                    OnNavigationPropertyChanged("TransactionLines");
                }
            }
        }
        private Cheque _cheque;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        [DataMemberAttribute(EmitDefaultValue = false)]
        public Cheque Cheque
        {
            get { return _cheque; }
            set { if (!ReferenceEquals(_cheque, value)) { var previousValue = _cheque; _cheque = value; FixupCheque(previousValue); OnNavigationPropertyChanged("Cheque");} }
        }
        private AccountingTransaction _accountingTransaction;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        [DataMemberAttribute(EmitDefaultValue = false)]
        public AccountingTransaction AccountingTransaction
        {
            get { return _accountingTransaction; }
            set { if (!ReferenceEquals(_accountingTransaction, value)) { var previousValue = _accountingTransaction; _accountingTransaction = value; FixupAccountingTransaction(previousValue); OnNavigationPropertyChanged("AccountingTransaction");} }
        }
        #endregion
        #region ChangeTracking
	    [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) {ChangeTracker.State = ObjectState.Modified;}
            if (_propertyChanged != null){_propertyChanged(this, new PropertyChangedEventArgs(propertyName));}
        }
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null){_propertyChanged(this, new PropertyChangedEventArgs(propertyName));}
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [ExcludeFromCodeCoverage]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if(_changeTracker == null) 
                {
                    _changeTracker = new ObjectChangeTracker(); 
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            } 
            set
            {
                if(_changeTracker != null) 
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null) 
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if(e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
		#endregion
		#region Serialization
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        protected bool IsDeserializing{ get; private set; }
        [OnDeserializing]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public void OnDeserializingMethod(StreamingContext context) {IsDeserializing = true;}

        [OnDeserialized]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public void OnDeserializedMethod(StreamingContext context) {IsDeserializing = false;ChangeTracker.ChangeTrackingEnabled = true;
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        protected bool IsSerializing{ get; private set; }
        [OnSerializing]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public void OnSerializingMethod(StreamingContext context) {IsSerializing = true;}
        
        [OnSerialized]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public void OnSerializedMethod(StreamingContext context) {IsSerializing = false;}
        #endregion

        #region Association Fixup
        
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        protected virtual void ClearNavigationProperties()
        {
            this.BankAccount = null;
            this.APAccountingSetup = null;
            this.Currency = null;
            this.PaymentMode = null;
            this.Supplier = null;
            this.APPaymentLines.Clear();
            this.TransactionLines.Clear();
            this.Cheque = null;
            this.AccountingTransaction = null;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        private void FixupBankAccount(Account previousValue, Boolean skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (this.BankAccount != null)
            {
                 this.BankAccountId = this.BankAccount.Id;
            }
            else if(!skipKeys)
            {
                this.BankAccountId = null;
            }
            
            if (this.ChangeTracker.ChangeTrackingEnabled) 
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("BankAccount") && ReferenceEquals(this.ChangeTracker.OriginalValues["BankAccount"], this.BankAccount))
                {
                    this.ChangeTracker.OriginalValues.Remove("BankAccount");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("BankAccount", previousValue);
                }
                if (this.BankAccount != null)
                {
                    if ((!this.BankAccount.ChangeTracker.ChangeTrackingEnabled))
                    {
                        this.BankAccount.StartTracking();
                    }
                }
            }
        }

		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        private void FixupAPAccountingSetup(APAccountingSetup previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (this.APAccountingSetup != null)
            {
                this.APAccountingSetupId = this.APAccountingSetup.Id;
            }
            else 
            {
                this.APAccountingSetupId = Guid.Empty;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled) 
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("APAccountingSetup") && ReferenceEquals(this.ChangeTracker.OriginalValues["APAccountingSetup"], this.APAccountingSetup))
                {
                    this.ChangeTracker.OriginalValues.Remove("APAccountingSetup");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("APAccountingSetup", previousValue);
                }
                if (this.APAccountingSetup != null && !this.APAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.APAccountingSetup.StartTracking();
                }
            }
        }

		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        private void FixupCurrency(Currency previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (this.Currency != null)
            {
                this.CurrencyId = this.Currency.Id;
            }
            else 
            {
                this.CurrencyId = Guid.Empty;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled) 
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Currency") && ReferenceEquals(this.ChangeTracker.OriginalValues["Currency"], this.Currency))
                {
                    this.ChangeTracker.OriginalValues.Remove("Currency");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Currency", previousValue);
                }
                if (this.Currency != null)
                {
                    if ((!this.Currency.ChangeTracker.ChangeTrackingEnabled))
                    {
                        this.Currency.StartTracking();
                    }
                }
            }
        }

		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        private void FixupPaymentMode(PaymentMode previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (this.PaymentMode != null)
            {
                this.PaymentModeId = this.PaymentMode.Id;
            }
            else 
            {
                this.PaymentModeId = Guid.Empty;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled) 
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("PaymentMode") && ReferenceEquals(this.ChangeTracker.OriginalValues["PaymentMode"], this.PaymentMode))
                {
                    this.ChangeTracker.OriginalValues.Remove("PaymentMode");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("PaymentMode", previousValue);
                }
                if (this.PaymentMode != null)
                {
                    if ((!this.PaymentMode.ChangeTracker.ChangeTrackingEnabled))
                    {
                        this.PaymentMode.StartTracking();
                    }
                }
            }
        }

		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        private void FixupSupplier(Supplier previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (this.Supplier != null)
            {
                this.SupplierId = this.Supplier.Id;
            }
            else 
            {
                this.SupplierId = Guid.Empty;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled) 
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Supplier") && ReferenceEquals(this.ChangeTracker.OriginalValues["Supplier"], this.Supplier))
                {
                    this.ChangeTracker.OriginalValues.Remove("Supplier");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Supplier", previousValue);
                }
                if (this.Supplier != null)
                {
                    if ((!this.Supplier.ChangeTracker.ChangeTrackingEnabled))
                    {
                        this.Supplier.StartTracking();
                    }
                }
            }
        }

		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        private void FixupAPPaymentLines(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (APPaymentLine item in e.NewItems)
                {
                    item.APPayment = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (item.ChangeTracker.ChangeTrackingEnabled == false)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("APPaymentLines", item);
                    }
                }
            }
         
            if (e.OldItems != null)
            {
                foreach (APPaymentLine item in e.OldItems)
                {
                    if (ReferenceEquals(item.APPayment, this))
                    {
                        item.APPayment = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("APPaymentLines", item);
                    }
                }
            }
        }

		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        private void FixupTransactionLines(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (TransactionLine item in e.NewItems)
                {
                    item.APPayment = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (item.ChangeTracker.ChangeTrackingEnabled == false)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("TransactionLines", item);
                    }
                }
            }
         
            if (e.OldItems != null)
            {
                foreach (TransactionLine item in e.OldItems)
                {
                    if (ReferenceEquals(item.APPayment, this))
                    {
                        item.APPayment = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("TransactionLines", item);
                    }
                }
            }
        }

		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        private void FixupCheque(Cheque previousValue, Boolean skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (this.Cheque != null)
            {
                 this.ChequeId = this.Cheque.Id;
            }
            else if(!skipKeys)
            {
                this.ChequeId = null;
            }
            
            if (this.ChangeTracker.ChangeTrackingEnabled) 
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Cheque") && ReferenceEquals(this.ChangeTracker.OriginalValues["Cheque"], this.Cheque))
                {
                    this.ChangeTracker.OriginalValues.Remove("Cheque");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Cheque", previousValue);
                }
                if (this.Cheque != null)
                {
                    if ((!this.Cheque.ChangeTracker.ChangeTrackingEnabled))
                    {
                        this.Cheque.StartTracking();
                    }
                }
            }
        }

		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        private void FixupAccountingTransaction(AccountingTransaction previousValue, Boolean skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if (this.AccountingTransaction != null)
            {
                 this.AccountingTransactionId = this.AccountingTransaction.Id;
            }
            else if(!skipKeys)
            {
                this.AccountingTransactionId = null;
            }
            
            if (this.ChangeTracker.ChangeTrackingEnabled) 
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("AccountingTransaction") && ReferenceEquals(this.ChangeTracker.OriginalValues["AccountingTransaction"], this.AccountingTransaction))
                {
                    this.ChangeTracker.OriginalValues.Remove("AccountingTransaction");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("AccountingTransaction", previousValue);
                }
                if (this.AccountingTransaction != null)
                {
                    if ((!this.AccountingTransaction.ChangeTracker.ChangeTrackingEnabled))
                    {
                        this.AccountingTransaction.StartTracking();
                    }
                }
            }
        }
        #endregion

		#region IValidatable
	    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")] 
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate<APPayment>(this, null, IPocoExtension.GetAllRulesets<APPayment>(this));
        }
		#endregion
}
}
