using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Common;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Currency))]
    [KnownType(typeof(Sale))]
    [KnownType(typeof(TransactionLine))]
    [UpdateType(typeof(TransactionLine))]
    public class CashTransaction : IObjectWithChangeTracker, INotifyPropertyChanged, ICommitToGL
                            , IPoco, ISearchable
    {
        #region Fields

        private PocoMetadata metadata;
        [DataMember(Name = "extendedColumns", EmitDefaultValue = false)]
        private Dictionary<string, object> _extendedColumns;
        private System.Guid _id;
        private System.Int64 _timeStamp;
        private System.DateTime _date;
        private System.Boolean _isCommitedToGL;
        private System.Boolean _hasGLImpact;
        private System.String _description;
        private System.String _reference;
        private System.String _module;
        private System.String _ledger;
        private System.Decimal _amount;
        private System.Decimal _baseCurrencyAmount;
        private System.Double _exchangeRate;
        private System.Boolean _isExchangeRateManual;
        private System.Guid _saleId;
        private System.Guid _currencyId;
        private Sale _sale;
        private TrackableCollection<TransactionLine> _transactionLines;
        private Currency _currency;
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        #endregion

        #region Primitive Properties
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public CashTransaction()
        {
            _id = System.Guid.NewGuid();
    MethodInfo methodPostCtor = GetType().GetMethod("PostInitialize", BindingFlags.Instance | BindingFlags.Public);
    if (methodPostCtor != null)
    {
        object result = methodPostCtor.Invoke(this, null);
    }
        }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }
                        
    	
    		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [DataMember(EmitDefaultValue = false, Order = 99)]
            [ExcludeFromCodeCoverage]
    				public PocoMetadata Metadata
    				{
    				    get { return metadata; }
    				    set { metadata = value; }
    				}
        
                [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
                [ExcludeFromCodeCoverage]
                public Dictionary<string, object> ExtendedColumns
                {
                    get
                    {
                        if (_extendedColumns == null)
                        {
                            _extendedColumns = new Dictionary<string, object>();	
                        }
                        return _extendedColumns;
                    }
                }
                [DataMember(EmitDefaultValue = false)]             
    		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
    		public System.Guid Id
    	    {
    	        get
    	        {
    	            return _id;
    	        }
    	        set
    	        {
    	            if (_id != value)
    	            {						
    					if (ChangeTracker.ChangeTrackingEnabled)
    					{
    	                	if (ChangeTracker.State != ObjectState.Added)
    						{
    		                    throw new InvalidOperationException("Id identifies the object and should not change when the object is being tracked");
    						}
    					}
    	                _id = value;
    	                OnPropertyChanged("Id");
    	            }
    	        }
    	    }
        				[DataMember(EmitDefaultValue = false)]             
    		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
    		public System.Int64 TimeStamp
    	    {
    	        get
    	        {
    	            return _timeStamp;
    	        }
    	        set
    	        {
    	            if (_timeStamp != value)
    	            {
    					ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);						
    	                _timeStamp = value;
    	                OnPropertyChanged("TimeStamp");
    	            }
    	        }
    	    }
        				[DataMember(EmitDefaultValue = false)]             
    		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
    		public System.DateTime Date
    	    {
    	        get
    	        {
    	            return _date;
    	        }
    	        set
    	        {
    	            if (_date != value)
    	            {						
    	                _date = value;
    	                OnPropertyChanged("Date");
    	            }
    	        }
    	    }
        				[DataMember(EmitDefaultValue = false)]             
    		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
    		public System.Boolean IsCommitedToGL
    	    {
    	        get
    	        {
    	            return _isCommitedToGL;
    	        }
    	        set
    	        {
    	            if (_isCommitedToGL != value)
    	            {						
    	                _isCommitedToGL = value;
    	                OnPropertyChanged("IsCommitedToGL");
    	            }
    	        }
    	    }
        				[DataMember(EmitDefaultValue = false)]             
    		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
    		public System.Boolean HasGLImpact
    	    {
    	        get
    	        {
    	            return _hasGLImpact;
    	        }
    	        set
    	        {
    	            if (_hasGLImpact != value)
    	            {						
    	                _hasGLImpact = value;
    	                OnPropertyChanged("HasGLImpact");
    	            }
    	        }
    	    }
        				[DataMember(EmitDefaultValue = false)]             
    		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
    				[IgnoreNulls]
    				[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCashTransactionDescriptionLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]    		
    		public System.String Description
    	    {
    	        get
    	        {
    	            return _description;
    	        }
    	        set
    	        {
    	            if (_description != value)
    	            {						
    	                _description = value;
    	                OnPropertyChanged("Description");
    	            }
    	        }
    	    }
        				[DataMember(EmitDefaultValue = false)]             
    		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
    				[IgnoreNulls]
    				[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorCashTransactionReferenceLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]    		
    		public System.String Reference
    	    {
    	        get
    	        {
    	            return _reference;
    	        }
    	        set
    	        {
    	            if (_reference != value)
    	            {						
    	                _reference = value;
    	                OnPropertyChanged("Reference");
    	            }
    	        }
    	    }
        				[DataMember(EmitDefaultValue = false)]             
    		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
    				[NotNullValidator(MessageTemplateResourceName = "ErrorCashTransactionModuleLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
    				[StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorCashTransactionModuleLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]    		
    		public System.String Module
    	    {
    	        get
    	        {
    	            return _module;
    	        }
    	        set
    	        {
    	            if (_module != value)
    	            {						
    	                _module = value;
    	                OnPropertyChanged("Module");
    	            }
    	        }
    	    }
        				[DataMember(EmitDefaultValue = false)]             
    		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
    				[NotNullValidator(MessageTemplateResourceName = "ErrorCashTransactionLedgerLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
    				[StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorCashTransactionLedgerLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]    		
    		public System.String Ledger
    	    {
    	        get
    	        {
    	            return _ledger;
    	        }
    	        set
    	        {
    	            if (_ledger != value)
    	            {						
    	                _ledger = value;
    	                OnPropertyChanged("Ledger");
    	            }
    	        }
    	    }
        				[DataMember(EmitDefaultValue = false)]             
    		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
    		public System.Decimal Amount
    	    {
    	        get
    	        {
    	            return _amount;
    	        }
    	        set
    	        {
    	            if (_amount != value)
    	            {						
    	                _amount = value;
    	                OnPropertyChanged("Amount");
    	            }
    	        }
    	    }
        				[DataMember(EmitDefaultValue = false)]             
    		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
    		public System.Decimal BaseCurrencyAmount
    	    {
    	        get
    	        {
    	            return _baseCurrencyAmount;
    	        }
    	        set
    	        {
    	            if (_baseCurrencyAmount != value)
    	            {						
    	                _baseCurrencyAmount = value;
    	                OnPropertyChanged("BaseCurrencyAmount");
    	            }
    	        }
    	    }
        				[DataMember(EmitDefaultValue = false)]             
    		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
    		public System.Double ExchangeRate
    	    {
    	        get
    	        {
    	            return _exchangeRate;
    	        }
    	        set
    	        {
    	            if (_exchangeRate != value)
    	            {						
    	                _exchangeRate = value;
    	                OnPropertyChanged("ExchangeRate");
    	            }
    	        }
    	    }
        				[DataMember(EmitDefaultValue = false)]             
    		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
    		public System.Boolean IsExchangeRateManual
    	    {
    	        get
    	        {
    	            return _isExchangeRateManual;
    	        }
    	        set
    	        {
    	            if (_isExchangeRateManual != value)
    	            {						
    	                _isExchangeRateManual = value;
    	                OnPropertyChanged("IsExchangeRateManual");
    	            }
    	        }
    	    }
        				[DataMember(EmitDefaultValue = false)]             
    		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
    		[GuidValidator(Ruleset = "Graph")]
    		public System.Guid SaleId
    	    {
    	        get
    	        {
    	            return _saleId;
    	        }
    	        set
    	        {
    	            if (_saleId != value)
    	            {				
    					ChangeTracker.RecordOriginalValue("SaleId", _saleId);											
    					if (!IsDeserializing)	
    					{				
    	                if (Sale != null)
    	                {
    	                    if (Sale.Id != value)
    	                    {
    	                        Sale = null;
    	                    }
    	                }
    	            	}
    	                _saleId = value;
    	                OnPropertyChanged("SaleId");
    	            }
    	        }
    	    }
            				[DataMember(EmitDefaultValue = false)]             
    		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
    		[GuidValidator(Ruleset = "Graph")]
    		public System.Guid CurrencyId
    	    {
    	        get
    	        {
    	            return _currencyId;
    	        }
    	        set
    	        {
    	            if (_currencyId != value)
    	            {				
    					ChangeTracker.RecordOriginalValue("CurrencyId", _currencyId);											
    					if (!IsDeserializing)	
    					{				
    	                if (Currency != null)
    	                {
    	                    if (Currency.Id != value)
    	                    {
    	                        Currency = null;
    	                    }
    	                }
    	            	}
    	                _currencyId = value;
    	                OnPropertyChanged("CurrencyId");
    	            }
    	        }
    	    }
    	        #endregion
    	        #region Navigation Properties
        
                    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
                    [DataMember(EmitDefaultValue = false)]
    				[ExcludeFromCodeCoverage]
                    public Sale Sale
                    {
                        get
                        {
                            return _sale;
                        }
                        set
                        {												
                            if (!ReferenceEquals(_sale, value))
                            {
    							var previousValue = _sale;
                                _sale = value;
    							FixupSale(previousValue);
                                OnNavigationPropertyChanged("Sale");
                            }
                        }
                    }
                
        
                    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
                    [DataMember(EmitDefaultValue = false)]
    				[ObjectCollectionValidator(typeof(TransactionLine), Ruleset = "Graph")]
    				[ExcludeFromCodeCoverage]
                    public TrackableCollection<TransactionLine> TransactionLines
                    {
                        get
                        {
                            if (_transactionLines == null)
                            {
                                _transactionLines = new TrackableCollection<TransactionLine>();
                                _transactionLines.CollectionChanged += FixupTransactionLines;
                            }
                            return _transactionLines;
                        }
                        set
                        {
                            if (!ReferenceEquals(_transactionLines, value))
                            {
                                if (ChangeTracker.ChangeTrackingEnabled)
                                {
                                    throw new InvalidOperationException("Cannot set the FK to the navigation when change tracking is enabled");
                                }
                                if (_transactionLines != null)
                                {
                                    _transactionLines.CollectionChanged -= FixupTransactionLines;
                                }
                                _transactionLines = value;
                                if (_transactionLines != null)
                                {
                                    _transactionLines.CollectionChanged += FixupTransactionLines;
                                }
                                OnNavigationPropertyChanged("TransactionLines");
                            }
                        }
                    }
                
        
                    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
                    [DataMember(EmitDefaultValue = false)]
    				[ExcludeFromCodeCoverage]
                    public Currency Currency
                    {
                        get
                        {
                            return _currency;
                        }
                        set
                        {												
                            if (!ReferenceEquals(_currency, value))
                            {
    							var previousValue = _currency;
                                _currency = value;
    							FixupCurrency(previousValue);
                                OnNavigationPropertyChanged("Currency");
                            }
                        }
                    }
                
        	#endregion
    
           	#region ChangeTracking
        
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
    	    protected virtual void OnPropertyChanged(String propertyName)
    	    {
    	    	if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
    	    	{
                	ChangeTracker.State = ObjectState.Modified;
    	    	}
    	        if (_propertyChanged != null)
    	        {
    	            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    	        }
    	    }
                
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            protected virtual void OnNavigationPropertyChanged(String propertyName)
    	    {
    	        if (_propertyChanged != null)
    	        {
    	            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    	        }
    	    }

            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    	    {
    	        add
    	        {
    	            _propertyChanged += value;
    	        }
    	        remove
    	        {
    	            _propertyChanged -= value;
    	        }
    	    }

    				[DataMember(EmitDefaultValue = false)]
    				[ExcludeFromCodeCoverage]
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    				public ObjectChangeTracker ChangeTracker
    				{
    	            	get
    	            	{
    					    if (_changeTracker == null)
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
    
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
    		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
            {
                if (e.NewState == ObjectState.Deleted)
                {
                    ClearNavigationProperties();
                }
            }
            #endregion
            
    		#region Deserialization Methods
    			[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
                [ExcludeFromCodeCoverage]
    			protected bool IsDeserializing { get; private set; }
    			[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
                [ExcludeFromCodeCoverage]
    	        [OnDeserializing]
    	        public void OnDeserializingMethod(StreamingContext context)
    	        {
    	            IsDeserializing = true;
    	        }
    
    	        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
                [ExcludeFromCodeCoverage]
    	        [OnDeserialized]
    	        public void OnDeserializedMethod(StreamingContext context)
    	        {
    	            IsDeserializing = false;
    				ChangeTracker.ChangeTrackingEnabled = true;
    	        }
    	    #endregion
    
    				[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
                    [ExcludeFromCodeCoverage]
    				protected bool IsSerializing { get; private set; }

                        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
                        [OnSerializing]
                        [ExcludeFromCodeCoverage]			
    			public void OnSerializingMethod(StreamingContext context)
    			{
    	            IsSerializing = true;
    			}

    		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]			
    	    [OnSerialized]
    	    public void OnSerializedMethod(StreamingContext context)
    	    {
    	        IsSerializing = false;
    	    }
                #region Association Fixup
        
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            protected virtual void ClearNavigationProperties()
            {
                Sale = null;
                TransactionLines.Clear();
                Currency = null;
            }
        
        		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
                [ExcludeFromCodeCoverage]            
                private void FixupSale(Sale previousValue)
                {
                    if (IsDeserializing)
                    {
                        return;
                    }
    				                        
                    if (Sale != null)
                    {
                        SaleId = Sale.Id;
                    }
                    else
                    {
                        SaleId = Guid.Empty;
                    }
    
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (ChangeTracker.OriginalValues.ContainsKey("Sale")
    						&& ChangeTracker.OriginalValues["Sale"] == Sale)
    					{
    						ChangeTracker.OriginalValues.Remove("Sale");
    					}
    					else	
    					{
    						ChangeTracker.RecordOriginalValue("Sale", previousValue);	
    					}
    					if (Sale != null)
    					{
                            if(!Sale.ChangeTracker.ChangeTrackingEnabled)
                            {
                                Sale.StartTracking();
                            }
    					}
    				}
                }
        
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            private void FixupTransactionLines(object sender, NotifyCollectionChangedEventArgs e)
            {
                if (IsDeserializing)
                {
                    return;
                }
    
                if(e.NewItems != null)
                {
                    foreach (TransactionLine item in e.NewItems)
                    {
                        item.CashTransaction = this;
    					if (ChangeTracker.ChangeTrackingEnabled)
    					{
                            if(!item.ChangeTracker.ChangeTrackingEnabled)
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
                        if (ReferenceEquals(item.CashTransaction, this))
                        {
                            item.CashTransaction = null;
                        }
    					if (ChangeTracker.ChangeTrackingEnabled)
    					{
                                                    ChangeTracker.RecordRemovalFromCollectionProperties("TransactionLines", item);
    					}
                    }
                }
            }
        
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]            
                private void FixupCurrency(Currency previousValue)
                {
                    if (IsDeserializing)
                    {
                        return;
                    }
    				                        
                    if (Currency != null)
                    {
                        CurrencyId = Currency.Id;
                    }
                    else
                    {
                        CurrencyId = Guid.Empty;
                    }
    
    				if (ChangeTracker.ChangeTrackingEnabled)
    				{
    					if (ChangeTracker.OriginalValues.ContainsKey("Currency")
    						&& ChangeTracker.OriginalValues["Currency"] == Currency)
    					{
    						ChangeTracker.OriginalValues.Remove("Currency");
    					}
    					else	
    					{
    						ChangeTracker.RecordOriginalValue("Currency", previousValue);	
    					}
    					if (Currency != null)
    					{
                            if(!Currency.ChangeTracker.ChangeTrackingEnabled)
                            {
                                Currency.StartTracking();
                            }
    					}
    				}
                }
            #endregion
        
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
    	    public ValidationResults Validate()
            {
                return this.Validate(null, this.GetAllRulesets());
            }
            
            [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
            [ExcludeFromCodeCoverage]
            public String SearchQuery
            {
                get { return @"SELECT [LINE].[PERCSPR] AS PERCSPR
FROM [Quavito].[dbo].[ACOSALE] [SALE] OUTER APPLY [Quavito].[dbo].[ACOSALEL] [LINE] LEFT JOIN [Quavito].[dbo].[ACONAME] [RECGRP] ON [LINE].[NORECGRP] = [RECGRP].[NONONOM]  OUTER APPLY (SELECT MIN([STATUS]) AS STATUS, MIN([ACOSALEDL].ACOSPKSTATUS) AS DLSTATUS FROM  [Quavito].[dbo].[ACOSALEDL] WHERE [ACOSALEDL].DOCUMENTID = [SALE].ACORECORDID  GROUP BY [ACOSALEDL].DOCUMENTID) AS [C7873D705D53469] WHERE ((([SALE].TRANSTYPE=3 AND [SALE].SALETYPE=0 AND [SALE].TRANSSTATUS IN (0,1)) AND [SALE].TRANSCLASS IN (0,3)) AND ([LINE].ITEMNO = [SALE].ITEMNO AND [LINE].TRANSTYPE = [SALE].TRANSTYPE AND [LINE].SALETYPE = [SALE].SALETYPE AND [LINE].LINENUM = [SALE].LINENUM AND [LINE].TRANSSTATUS = [SALE].TRANSSTATUS AND [LINE].RECEIVABLE = 1) OR ([C7873D705D53469].STATUS = 0 AND  [C7873D705D53469].DLSTATUS = 0)";}
            }
    }
}
