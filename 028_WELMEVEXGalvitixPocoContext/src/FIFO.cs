using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Properties;
using INotifyPropertyChanged = System.ComponentModel.INotifyPropertyChanged;
using PropertyChangedEventHandler = System.ComponentModel.PropertyChangedEventHandler;
using PropertyChangedEventArgs = System.ComponentModel.PropertyChangedEventArgs;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Services.Common;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using WELMEVEX.Core.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
    [DataContract(IsReference=true)]
    [KnownType(typeof(ProductQuantityCost))]
    [KnownType(typeof(ProductMovement))]
    public class FIFO : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Private Fields 
    
        private PocoMetadata _metadata;
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> _extendedColumns;
        private System.Guid _Id;
        private long _TimeStamp;
        private long _Sequence;
        private decimal _Quantity;
        private decimal _Cost;
        private System.Guid _ProductQuantityCostId;
        private System.Nullable<System.Guid> _ProductMovementId;
        private ProductMovement _ProductMovement;
        private ProductQuantityCost _ProductQuantityCost;
        private ObjectChangeTracker _ObjectChangeTracker;
    
        #endregion
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public FIFO()
        {
            _Id = System.Guid.NewGuid();
            var method = GetType()
                .GetMethod("OnCreated", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            
            if (method != null)
            {
                method.Invoke(this, null);
            }
        }
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return this.ChangeTracker.State; }
        }
    
        [DataMember(EmitDefaultValue=false, Order=99)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (_extendedColumns == null)
                {
                    this._extendedColumns = new Dictionary<string, object>();
                }
                return _extendedColumns;
            }
        }
    
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The entity's key value cannot be changed if the entity is being change tracked. If you want to change the entity's key value then detach the object from the context and then change it and reattach it to the context.");
                        }
                    }
                    _Id = value;
                    OnPropertyChanged("Id");
                } 
            } 
        }
    
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get
            {
                return _TimeStamp;
            }
            set
            {
                if (_TimeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
                    _TimeStamp = value;
                    OnPropertyChanged("TimeStamp");
                } 
            } 
        }
    
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public long Sequence
        {
            get
            {
                return _Sequence;
            }
            set
            {
                if (_Sequence != value)
                {
                    _Sequence = value;
                    OnPropertyChanged("Sequence");
                } 
            } 
        }
    
        [DataMember(EmitDefaultValue=false)]
        [RangeValidator(typeof(decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorFIFOQuantityOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag="")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public decimal Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                if (_Quantity != value)
                {
                    _Quantity = value;
                    OnPropertyChanged("Quantity");
                } 
            } 
        }
    
        [DataMember(EmitDefaultValue=false)]
        [RangeValidator(typeof(decimal), "0", RangeBoundaryType.Inclusive, "999999999999.9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorFIFOCostOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag="")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public decimal Cost
        {
            get
            {
                return _Cost;
            }
            set
            {
                if (_Cost != value)
                {
                    _Cost = value;
                    OnPropertyChanged("Cost");
                } 
            } 
        }
    
        [DataMember(EmitDefaultValue=false)]
        [GuidValidator(Ruleset = "Graph")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public System.Guid ProductQuantityCostId
        {
            get
            {
                return _ProductQuantityCostId;
            }
            set
            {
                if (_ProductQuantityCostId != value)
                {
                    ChangeTracker.RecordOriginalValue("ProductQuantityCostId", _ProductQuantityCostId);
                    if (!IsDeserializing)
                    {
                        if (ProductQuantityCost != null)
                        {
                            if (ProductQuantityCost.Id != value)
                            {
                                ProductQuantityCost = null;
                            }
                        }
                    }
                    _ProductQuantityCostId = value;
                    OnPropertyChanged("ProductQuantityCostId");
                } 
            } 
        }
    
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public System.Nullable<System.Guid> ProductMovementId
        {
            get
            {
                return _ProductMovementId;
            }
            set
            {
                if (_ProductMovementId != value)
                {
                    ChangeTracker.RecordOriginalValue("ProductMovementId", _ProductMovementId);
                    if (!IsDeserializing)
                    {
                        if (ProductMovement != null)
                        {
                            if (ProductMovement.Id != value)
                            {
                                ProductMovement = null;
                            }
                        }
                    }
                    _ProductMovementId = value;
                    OnPropertyChanged("ProductMovementId");
                } 
            } 
        }
    
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ProductMovement ProductMovement
        {
            get
            {
                return _ProductMovement;
            }
            set
            {
                if (!ReferenceEquals(_ProductMovement, value))
                {
                    var previousValue = _ProductMovement;
                    _ProductMovement = value;
                    FixupProductMovement(previousValue);
                    OnNavigationPropertyChanged("ProductMovement");
                }
            }
        }
    
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ProductQuantityCost ProductQuantityCost
        {
            get
            {
                return _ProductQuantityCost;
            }
            set
            {
                if (!ReferenceEquals(_ProductQuantityCost, value))
                {
                    var previousValue = _ProductQuantityCost;
                    _ProductQuantityCost = value;
                    FixupProductQuantityCost(previousValue);
                    OnNavigationPropertyChanged("ProductQuantityCost");
                }
            }
        }
    
        #region ChangeTracking
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_ObjectChangeTracker == null)
                {
                    _ObjectChangeTracker = new ObjectChangeTracker();
                    _ObjectChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _ObjectChangeTracker;
            }
            set
            {
                if(_ObjectChangeTracker != null)
                {
                    _ObjectChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _ObjectChangeTracker = value;
                if(_ObjectChangeTracker != null)
                {
                    _ObjectChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [OnDeserialized()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
              IsDeserializing = false;
              ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }
    
        [OnSerializing()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
        
        [OnSerialized()]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties() {
            ProductMovement = null;
            ProductQuantityCost = null;
        }
    
        #endregion
    
        #region Association Fixup
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupProductMovement(ProductMovement previousValue, bool skipKeys = false) {
            if (IsDeserializing)
            {
                return;
            }
    
            if (ProductMovement != null)
            {
                ProductMovementId = ProductMovement.Id;
            }
            else if (!skipKeys)
            {
                ProductMovementId = null;
            }
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ProductMovement"))
                {
                    if (ChangeTracker.OriginalValues["ProductMovement"] == ProductMovement)
                    {
                        ChangeTracker.OriginalValues.Remove("ProductMovement");
                    }
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ProductMovement", previousValue);
                }
                if (ProductMovement != null)
                {
                    if (!ProductMovement.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ProductMovement.StartTracking();
                    }
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupProductQuantityCost(ProductQuantityCost previousValue) {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.FIFOes.Contains(this))
            {
                previousValue.FIFOes.Remove(this);
            }
    
            if (ProductQuantityCost != null)
            {
                if (!ProductQuantityCost.FIFOes.Contains(this))
                {
                    ProductQuantityCost.FIFOes.Add(this);
                }
                ProductQuantityCostId = ProductQuantityCost.Id;
            }
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ProductQuantityCost"))
                {
                    if (ChangeTracker.OriginalValues["ProductQuantityCost"] == ProductQuantityCost)
                    {
                        ChangeTracker.OriginalValues.Remove("ProductQuantityCost");
                    }
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ProductQuantityCost", previousValue);
                }
                if (ProductQuantityCost != null)
                {
                    if (!ProductQuantityCost.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ProductQuantityCost.StartTracking();
                    }
                }
            }
        }

        #endregion
    
        #region Validation
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return IPocoExtension.Validate<FIFO>(this, null, this.GetAllRulesets());
        }
        #endregion

        
        #region Searchable
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get { return "$expand=ProductMovement,ProductQuantityCost"; }
        }
        #endregion
    }
}
