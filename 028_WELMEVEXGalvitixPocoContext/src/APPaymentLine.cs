using WELMEVEX.Core;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Data.SqlClient;
using WELMEVEX.Core.Validation.Validators;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;
using CodeDom = System.CodeDom;

namespace WELMEVEX.Galvitix.PocoContext
{
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(APPayment))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(APEntry))]
    public class APPaymentLine : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        
        private PocoMetadata _metadata;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        private System.Collections.Generic.Dictionary<string, object> extendedColumns;
        
        private System.Guid _id;
        
        private long _timeStamp;
        
        private decimal _amount;
        
        private decimal _discount;
        
        private decimal _writeOff;
        
        private System.Guid _apPaymentId;
        
        private System.Guid _apEntryId;
        
        private APEntry _apEntry;
        
        private APPayment _apPayment;
        
        #region Extensibility Method Definitions
        
        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public APPaymentLine()
        {
            _id = System.Guid.NewGuid();
            
            System.Reflection.MethodInfo validateCall = this.GetType().GetMethod("Init", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (validateCall != null)
            {
                var results = validateCall.Invoke(this, null);
            }
        }

        
        #endregion
        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }

        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=99)]
        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get
            {
                return this._metadata;
            }
            set
            {
                this._metadata = value;
            }
        }

        // Extension to allow adding of arbitrary data from the middle tier.  		
        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (this.extendedColumns == null)
                {
                    this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }
        /// <summary>
        /// Defines the ID of the APPaymentLine
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The Id of the APPaymentLine is read only and can not be changed.");
                        }
                    }
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Defines the timestamp of the APPaymentLine record
        /// </summary>
        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public long TimeStamp
        {
            get
            {
                return this._timeStamp;
            }
            set
            {
                if (this._timeStamp != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this._timeStamp);
                    this._timeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }

        /// <summary>
        /// Defines the Amount of the APPaymentLine
        /// </summary>
        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public decimal Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                if (this._amount != value)
                {
                    this._amount = value;
                    this.OnPropertyChanged("Amount");
                }
            }
        }

        /// <summary>
        /// Defines the Discount of the APPaymentLine
        /// </summary>
        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public decimal Discount
        {
            get
            {
                return this._discount;
            }
            set
            {
                if (this._discount != value)
                {
                    this._discount = value;
                    this.OnPropertyChanged("Discount");
                }
            }
        }

        /// <summary>
        /// Defines the WriteOff of the APPaymentLine
        /// </summary>
        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public decimal WriteOff
        {
            get
            {
                return this._writeOff;
            }
            set
            {
                if (this._writeOff != value)
                {
                    this._writeOff = value;
                    this.OnPropertyChanged("WriteOff");
                }
            }
        }

        /// <summary>
        /// Defines the APPaymentId of the APPaymentLine
        /// </summary>
        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset = "Graph")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Guid APPaymentId
        {
            get
            {
                return this._apPaymentId;
            }
            set
            {
                if (this._apPaymentId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("APPaymentId", this._apPaymentId);
                    if (!IsDeserializing)
                    {
                        if (this.APPayment != null)
                        {
                            if (this.APPayment.Id != value)
                            {
                                this.APPayment = null;
                            }
                        }
                    }
                    this._apPaymentId = value;
                    this.OnPropertyChanged("APPaymentId");
                }
            }
        }

        /// <summary>
        /// Defines the APEntryId of the APPaymentLine
        /// </summary>
        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [GuidValidator(Ruleset = "Graph")]
        public System.Guid APEntryId
        {
            get
            {
                return this._apEntryId;
            }
            set
            {
                if (this._apEntryId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("APEntryId", this._apEntryId);
                    if (!IsDeserializing)
                    {
                        if (this.APEntry != null)
                        {
                            if (this.APEntry.Id != value)
                            {
                                this.APEntry = null;
                            }
                        }
                    }
                    this._apEntryId = value;
                    this.OnPropertyChanged("APEntryId");
                }
            }
        }

    
        #region Navigation Properties
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public APEntry APEntry
        {
            get
            {
                return this._apEntry;
            }
            set
            {
                if (!ReferenceEquals(this._apEntry, value))
                {
                    var previousValue = this._apEntry;
                    this._apEntry = value;
                    APEntryChanging(previousValue);
                    this.OnNavigationPropertyChanged("APEntry");
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public APPayment APPayment
        {
            get
            {
                return this._apPayment;
            }
            set
            {
                if (!ReferenceEquals(this._apPayment, value))
                {
                    var previousValue = this._apPayment;
                    this._apPayment = value;
                    APPaymentChanging(previousValue);
                    this.OnNavigationPropertyChanged("APPayment");
                }
            }
        }

            #endregion
    
        #region INotifyPropertyChanged Members
        
        private event PropertyChangedEventHandler PropertyChanged;

        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
           add   
            { 
                PropertyChanged += value;
            }
            remove   
            { 
                PropertyChanged -= value;
            }
        }

        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(String propertyName)
        {
           if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
           {
               ChangeTracker.State = ObjectState.Modified;
           }
           if (PropertyChanged != null)
           {
              PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
           }
           
        }

        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
           if (PropertyChanged != null)
           {
              PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
           }
        }
        #endregion
    
        #region Change Tracking

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public WELMEVEX.Core.Poco.ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)		            
                {
			        _changeTracker = new WELMEVEX.Core.Poco.ObjectChangeTracker();
			        _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set 
            {
                // Deregister from the current ChangeTracker (if there is one)
		        if(_changeTracker != null) 
                {
			        _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                
                // Assign the new ChangeTracker (this could be null to reset the POCO to untracked)
                _changeTracker = value;
                
                // Register with the new ChangeTracker (if it is not null)
                if(_changeTracker != null) 
                {
			        _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

	    [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	    [ExcludeFromCodeCoverage]
	    private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
		    if(e.NewState == ObjectState.Deleted) 
            {
			    ClearNavigationProperties();
		    }
	    }
        
        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }

        [System.Runtime.Serialization.OnDeserializing]
        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
			IsDeserializing = false;
			
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        [NonSerialized()]
        private ObjectChangeTracker _changeTracker;

        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }

        [System.Runtime.Serialization.OnSerializing]
        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
			IsSerializing = false;
        }

        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            APEntry = null;
            APPayment = null;
        }

        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void APEntryChanging(APEntry value)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (this.APEntry != null)
            {
                this.APEntryId = this.APEntry.Id;
            }
            else
            {
                this.APEntryId = Guid.Empty;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("APEntry"))
                {
                    if ((ChangeTracker.OriginalValues["APEntry"] == this.APEntry))
                    {
                        ChangeTracker.OriginalValues.Remove("APEntry");
                    }
                    else
                    {
                        ChangeTracker.RecordOriginalValue("APEntry", value);
                    }
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("APEntry", value);
                }
                if ((this.APEntry != null))
                {
                    if (this.APEntry.ChangeTracker.ChangeTrackingEnabled == false)
                    {
                        this.APEntry.StartTracking();
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void APPaymentChanging(APPayment value)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if ((value != null))
            {
                if (value.APPaymentLines.Contains(this))
                {
                    value.APPaymentLines.Remove(this);
                }
            }
            if ((this.APPayment != null))
            {
                if (this.APPayment.APPaymentLines.Contains(this) != true)
                {
                    this.APPayment.APPaymentLines.Add(this);
                }
                this.APPaymentId = this.APPayment.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("APPayment"))
                {
                    if ((ChangeTracker.OriginalValues["APPayment"] == this.APPayment))
                    {
                        ChangeTracker.OriginalValues.Remove("APPayment");
                    }
                    else
                    {
                        ChangeTracker.RecordOriginalValue("APPayment", value);
                    }
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("APPayment", value);
                }
                if ((this.APPayment != null))
                {
                    if (this.APPayment.ChangeTracker.ChangeTrackingEnabled == false)
                    {
                        this.APPayment.StartTracking();
                    }
                }
            }
        }

        #endregion
    
        #region Methods
        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate<APPaymentLine>(this, null, IPocoExtension.GetAllRulesets<APPaymentLine>(this));
        }


        #endregion
        #region Searchable Interface

        [ExcludeFromCodeCoverage]
        [CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get { return @"WITH RESULTS AS (   
SELECT [Id],[TimeStamp],[Amount],[Discount],[WriteOff],[APPaymentLine].[APPaymentId],
[APPaymentLine].[APEntryId]
FROM [dbo].[APPaymentLine]  )
SELECT [Id],[TimeStamp],[Amount],[Discount],[WriteOff],[APPaymentId],[APEntryId], COUNT(Id) OVER() as TotalCount FROM RESULTS
                ORDER BY {Skip}
                OFFSET @inidRow ROWS
                FETCH NEXT @rowsCount ROWS ONLY" ; }
        }
        #endregion

    }
}
