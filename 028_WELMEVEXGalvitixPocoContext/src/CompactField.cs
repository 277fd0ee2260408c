namespace WELMEVEX.Galvitix.PocoContext
{
    #region Imports
    #region System
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    #endregion System
    #region WELMEVEX.Galvitix.POCOContext
    using WELMEVEX.Galvitix.PocoContext.Properties;
    #endregion WELMEVEX.Galvitix.POCOContext
    #region WELMEVEX.CoreFramework
    using WELMEVEX.Core;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation;
    using WELMEVEX.Core.Validation.Validators;
    using WELMEVEX.Core.Common.Utils;
    #endregion WELMEVEX.CoreFramework
    #region Microsoft EnterpriseLibrary
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    #endregion Microsoft EnterpriseLibrary
    #endregion Imports

    [KnownType(typeof(CompactInterface))]
    [DataContract(IsReference = true)]
    public class CompactField : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Properties

        #region Metadata
        private PocoMetadata _Metadata;
        #endregion Metadata

        #region ExtendedColumns
        [DataMember(EmitDefaultValue = false)]
        private System.Collections.Generic.Dictionary<string, object> extendedColumns;
        #endregion ExtendedColumns

        #region Id
        private System.Guid _Id;
        #endregion Id

        #region TimeStamp
        private long _TimeStamp;
        #endregion TimeStamp

        #region FontMultiplier
        private decimal _FontMultiplier;
        #endregion FontMultiplier

        #region ColumnPosition
        private int _ColumnPosition = 0;
        #endregion ColumnPosition

        #region RowPosition
        private int _RowPosition = 0;
        #endregion RowPosition

        #region CompactInterfaceId
        private System.Guid _CompactInterfaceId;
        #endregion CompactInterfaceId

        #region IdentifierCode
        private string _IdentifierCode;
        #endregion IdentifierCode
        #endregion Properties

        #region Navigation Properties

        #region CompactInterface
        private CompactInterface _CompactInterface;
        #endregion CompactInterface
        #endregion Navigation Properties

        #region Constructor
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public CompactField()
        {
            this._Id = Guid.NewGuid();

            MethodInfo onCreatedMethodInfo = this.GetType().GetMethod("OnCreated", BindingFlags.Public | BindingFlags.Instance);
            
            if (onCreatedMethodInfo != null)
            { 
                onCreatedMethodInfo.Invoke(this, null);
            }

        }
        #endregion Constructor

        #region State
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public WELMEVEX.Core.Poco.ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }
        #endregion State

        #region Metadata
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get
            {
                return this._Metadata;
            }
            set
            {
                this._Metadata = value;
            }
        }
        #endregion Metadata

        #region ExtendedColumns
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
        #endregion ExtendedColumns

        #region Id
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("PkProperty");
                        }
                    }
                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        #endregion Id

        #region TimeStamp
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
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
        #endregion TimeStamp

        #region FontMultiplier
        [ExcludeFromCodeCoverage]
        [RangeValidator(typeof(decimal), "-99999999.99", RangeBoundaryType.Inclusive, "99999999.99", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorFontMultiplierOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public decimal FontMultiplier
        {
            get
            {
                return _FontMultiplier;
            }
            set
            {
                if (_FontMultiplier != value)
                {
                    _FontMultiplier = value;
                    OnPropertyChanged("FontMultiplier");
                }
            }
        }
        #endregion FontMultiplier

        #region ColumnPosition
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public int ColumnPosition
        {
            get
            {
                return _ColumnPosition;
            }
            set
            {
                if (_ColumnPosition != value)
                {
                    _ColumnPosition = value;
                    OnPropertyChanged("ColumnPosition");
                }
            }
        }
        #endregion ColumnPosition

        #region RowPosition
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public int RowPosition
        {
            get
            {
                return _RowPosition;
            }
            set
            {
                if (_RowPosition != value)
                {
                    _RowPosition = value;
                    OnPropertyChanged("RowPosition");
                }
            }
        }
        #endregion RowPosition

        #region CompactInterfaceId
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset = "Graph")]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid CompactInterfaceId
        {
            get
            {
                return _CompactInterfaceId;
            }
            set
            {
                if (_CompactInterfaceId != value)
                {
                    ChangeTracker.RecordOriginalValue("CompactInterfaceId", _CompactInterfaceId);
                    if (!IsDeserializing)
                    {
                        if (this.CompactInterface != null)
                        {
                            if (this.CompactInterface.Id != value)
                            {
                                this.CompactInterface = null;
                            }
                        }
                    }
                    _CompactInterfaceId = value;
                    OnPropertyChanged("CompactInterfaceId");
                }
            }
        }
        #endregion CompactInterfaceId

        #region IdentifierCode
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [NotNullValidator(MessageTemplateResourceName = "ErrorCompactFieldIdentifierCodeLength_", MessageTemplateResourceType = typeof(Resources))]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorCompactFieldIdentifierCodeLength_", MessageTemplateResourceType = typeof(Resources))]
        public string IdentifierCode
        {
            get
            {
                return _IdentifierCode;
            }
            set
            {
                if (_IdentifierCode != value)
                {
                    _IdentifierCode = value;
                    OnPropertyChanged("IdentifierCode");
                }
            }
        }
        #endregion IdentifierCode
        #region Navigation Properties

        #region CompactInterface
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public CompactInterface CompactInterface
        {
            get
            {
                return this._CompactInterface;
            }

            set
            {
                if (!ReferenceEquals(_CompactInterface, value))
                {
                    var previousValue = this._CompactInterface;
                    _CompactInterface = value;
                    FixupCompactInterface(previousValue);
                    OnNavigationPropertyChanged("CompactInterface");
                }
            }
        }
        #endregion CompactInterface
        #endregion Navigation Properties

        #region NotifyPropertyChanged
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
        private event PropertyChangedEventHandler PropertyChanged;
        #endregion NotifyPropertyChanged

        #region ChangeTracker
        private ObjectChangeTracker _changeTracker;
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion ChangeTracker

        #region Serialization
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }


        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }

        [OnSerializing]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [OnSerialized]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        #endregion Serialization

        #region ClearNavigationProperties
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            CompactInterface = null;
        }
        #endregion ClearNavigationProperties

        #region Fixup Methods

        #region FixupCompactInterface
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupCompactInterface(CompactInterface previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }           
    
            if (previousValue != null && previousValue.CompactFields.Contains(this))
            {
                previousValue.CompactFields.Remove(this);
            }

            if (CompactInterface != null)
            {
                if (!CompactInterface.CompactFields.Contains(this))
                {
                    CompactInterface.CompactFields.Add(this);
                }
                CompactInterfaceId = CompactInterface.Id;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {                
                if (ChangeTracker.OriginalValues.ContainsKey("CompactInterface") 
                    && (ChangeTracker.OriginalValues["CompactInterface"] == (object)CompactInterface))
                {
                    ChangeTracker.OriginalValues.Remove("CompactInterface");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("CompactInterface", previousValue);
                }

                if (CompactInterface != null && !CompactInterface.ChangeTracker.ChangeTrackingEnabled)
                {
                    CompactInterface.StartTracking();                  
                }
            }            
        }
        #endregion FixupCompactInterface

        #endregion Fixup Methods

        #region Poco Validation
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate<CompactField>(this, null, IPocoExtension.GetAllRulesets<CompactField>(this));
        }
        #endregion Poco Validation

        #region ISearchable
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get 
            { 
                return @"'x,' "; 
            }
        }
        #endregion

    }
}
