using WELMEVEX.Core.Poco;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Collections.Generic;
using WELMEVEX.Core.Validation;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{

    // DepositSlipInactiveSaleReceipt
    [DataContract(IsReference = true)]
    [KnownType(typeof(SaleReceipt))]
    public class DepositSlipInactiveSaleReceipt: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public DepositSlipInactiveSaleReceipt()
        {
            id = Guid.NewGuid();
  
            var onCreatedMethodInfo = GetType().GetMethod("OnCreated",
                      System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (onCreatedMethodInfo != null)
            {
               onCreatedMethodInfo.Invoke(this, null);
            }

        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
             get { return this.ChangeTracker.State; }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata {get; set; }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns { get { if (extendedColumns == null) { extendedColumns = new Dictionary<string, object>();} return extendedColumns; } }
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        private Guid id;
        private long timeStamp;
        private Guid saleReceiptId;
        private SaleReceipt saleReceipt;
  
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public Guid Id
        {
            get { return this.id; }
            set
            {
                if (this.id != value)
                {
                       if(this.ChangeTracker.ChangeTrackingEnabled) 
                       {
                           if (this.ChangeTracker.State != ObjectState.Added)
                           {
                            throw new InvalidOperationException("Id cannot be changed.");
                           }
                       }
                    this.id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public long TimeStamp
        {
            get { return this.timeStamp; }
            set
            {
                if (this.timeStamp != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this.timeStamp);
                    this.timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset = "Graph")]
        public Guid SaleReceiptId
        {
            get { return this.saleReceiptId; }
            set
            {
                if (this.saleReceiptId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("SaleReceiptId", this.saleReceiptId);
                    if (!IsDeserializing)
                    {
                        if (this.SaleReceipt != null)
                        {
                            if (this.SaleReceipt.Id != value)
                            {
                                this.SaleReceipt = null;
                            }
                        }
                    }
                    this.saleReceiptId = value;
                    OnPropertyChanged("SaleReceiptId");
                }
            }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public SaleReceipt SaleReceipt
        {
            get { return this.saleReceipt; }
            set
            {
                if(!ReferenceEquals(this.saleReceipt, value))
                {
                    var previousValue = this.saleReceipt;
                    this.saleReceipt = value;
                    FixupSaleReceipt(previousValue);
                    OnNavigationPropertyChanged("SaleReceipt");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { this.PropertyChanged += value; }
            remove { this.PropertyChanged -= value; }
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private event PropertyChangedEventHandler PropertyChanged;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private ObjectChangeTracker changeTracker; 
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        public ObjectChangeTracker ChangeTracker
        { 
            get
            {
                if (this.changeTracker == null)
                {
                    this.changeTracker = new ObjectChangeTracker(); 
                    this.changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this.changeTracker;
            }
            set
            {
                if(this.changeTracker != null)
                {
                    this.changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this.changeTracker = value;
                if(this.changeTracker != null)
                {
                    this.changeTracker.ObjectStateChanging += HandleObjectStateChanging;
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
 
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private bool _deserializing;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
            get { return _deserializing; }
            private set { _deserializing = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private bool _serializing;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get { return _serializing; }
            private set { _serializing = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            this.SaleReceipt = null;
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupSaleReceipt(SaleReceipt previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.DepositSlipInactiveSaleReceipts.Contains(this))
            {
                previousValue.DepositSlipInactiveSaleReceipts.Remove(this);
            }

            if (SaleReceipt != null)
            {
                if (!SaleReceipt.DepositSlipInactiveSaleReceipts.Contains(this))
                {
                     SaleReceipt.DepositSlipInactiveSaleReceipts.Add(this);
                }
                SaleReceiptId = SaleReceipt.Id;
            }
            if ( ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SaleReceipt") && (object)ChangeTracker.OriginalValues["SaleReceipt"] == (object)SaleReceipt)
                {
                    ChangeTracker.OriginalValues.Remove("SaleReceipt");
                } 
                else
                {
                    ChangeTracker.RecordOriginalValue("SaleReceipt", previousValue);
                }
                if (SaleReceipt != null && !SaleReceipt.ChangeTracker.ChangeTrackingEnabled)
                {
                    SaleReceipt.StartTracking();
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets<DepositSlipInactiveSaleReceipt>());
        }
    
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery { get { return (""); }  }
    }

}
