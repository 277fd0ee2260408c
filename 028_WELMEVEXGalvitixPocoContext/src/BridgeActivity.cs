namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Core.Poco;
    using System.Diagnostics.CodeAnalysis;
    [KnownTypeAttribute(typeof(Activity))]
    [DataContractAttribute(IsReference=true)]
[KnownTypeAttribute(typeof(BridgeActivitySet))]
public class BridgeActivity : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
{
    [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [ExcludeFromCodeCoverage]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public BridgeActivity()
    {
        this.id = System.Guid.NewGuid();        // This property is an autoinitialized property
        var extendedPropertiesMethodInfo = GetType().GetMethod("InitializeExtendedProperties", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
        if (extendedPropertiesMethodInfo != null)
        {
            var result = extendedPropertiesMethodInfo.Invoke(this, null);
        }
    }
    [ExcludeFromCodeCoverage]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public ObjectState State
    {
        get { return ChangeTracker.State; }
    }
    private PocoMetadata metadata;
    
    [ExcludeFromCodeCoverage]
    [DataMember(EmitDefaultValue = false, Order = 99)]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public PocoMetadata Metadata
    {
        get { return this.metadata; }
        set { this.metadata = value; }
    }
    
    [ExcludeFromCodeCoverage]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
    
    [DataMember(EmitDefaultValue = false)]
    private Dictionary<string, object> extendedColumns;
    private System.Guid id;
    
    [ExcludeFromCodeCoverage]
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public System.Guid Id
    {
        get
        { 
            return this.id;
        }
        set
        {
            if (this.id != value)
            {
                if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                {
                    throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being change tracked or when the object is being added.");
                }
                this.id = value;
                OnPropertyChanged("Id");
            }
        }
    }
    private long timeStamp;
    [ExcludeFromCodeCoverage]
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public long TimeStamp
    {
        get
        { 
            return this.timeStamp;
        }
        set
        {
            if (this.timeStamp != value)
            {
                ChangeTracker.RecordOriginalValue("TimeStamp", this.timeStamp);
                this.timeStamp = value;
                OnPropertyChanged("TimeStamp");
            }
        }
    }
    private string number;
    [ExcludeFromCodeCoverage]
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [NotNullValidator(MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorBridgeActivityNumberLength__")]    [StringLengthValidator(1, 255, MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorBridgeActivityNumberLength__")]    public string Number
    {
        get
        { 
            return this.number;
        }
        set
        {
            if (this.number != value)
            {
                this.number = value;
                OnPropertyChanged("Number");
            }
        }
    }
    private string description;
    
    [ExcludeFromCodeCoverage]
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [IgnoreNulls]    [StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorBridgeActivityDescriptionLength__")]    public string Description
    {
        get
        { 
            return this.description;
        }
        set
        {
            if (this.description != value)
            {
                this.description = value;
                OnPropertyChanged("Description");
            }
        }
    }
    private System.Nullable<System.Guid> bridgeActivitySetId;
    
    [ExcludeFromCodeCoverage]
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public System.Nullable<System.Guid> BridgeActivitySetId
    {
        get
        { 
            return this.bridgeActivitySetId;
        }
        set
        {
            if (this.bridgeActivitySetId != value)
            {
                ChangeTracker.RecordOriginalValue("BridgeActivitySetId", this.bridgeActivitySetId);
                if (!IsDeserializing)
                {
                    if (this.BridgeActivitySet != null && this.BridgeActivitySet.Id != value)
                    {
                        this.BridgeActivitySet = null;
                    }
                }
                this.bridgeActivitySetId = value;
                OnPropertyChanged("BridgeActivitySetId");
            }
        }
    }
    private System.Nullable<System.Guid> importActivityId;
    
    [ExcludeFromCodeCoverage]
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public System.Nullable<System.Guid> ImportActivityId
    {
        get
        { 
            return this.importActivityId;
        }
        set
        {
            if (this.importActivityId != value)
            {
                ChangeTracker.RecordOriginalValue("ImportActivityId", this.importActivityId);
                if (!IsDeserializing)
                {
                    if (this.ImportActivity != null && this.ImportActivity.Id != value)
                    {
                        this.ImportActivity = null;
                    }
                }
                this.importActivityId = value;
                OnPropertyChanged("ImportActivityId");
            }
        }
    }
    private System.Nullable<System.Guid> exportActivityId;
    
    [ExcludeFromCodeCoverage]
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public System.Nullable<System.Guid> ExportActivityId
    {
        get
        { 
            return this.exportActivityId;
        }
        set
        {
            if (this.exportActivityId != value)
            {
                ChangeTracker.RecordOriginalValue("ExportActivityId", this.exportActivityId);
                if (!IsDeserializing)
                {
                    if (this.ExportActivity != null && this.ExportActivity.Id != value)
                    {
                        this.ExportActivity = null;
                    }
                }
                this.exportActivityId = value;
                OnPropertyChanged("ExportActivityId");
            }
        }
    }
    private WELMEVEX.Galvitix.PocoContext.Activity exportActivity;
    
    [ExcludeFromCodeCoverage]
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public Activity ExportActivity
    {
        get
        { 
            return this.exportActivity;
        }
        set
        {
            if (!ReferenceEquals(this.exportActivity, value))
            {
                var previousValue = this.exportActivity;
                this.exportActivity = value;
                FixupExportActivity(previousValue, false);
                OnNavigationPropertyChanged("ExportActivity");
            }
        }
    }
    private WELMEVEX.Galvitix.PocoContext.Activity importActivity;
    
    [ExcludeFromCodeCoverage]
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public Activity ImportActivity
    {
        get
        { 
            return this.importActivity;
        }
        set
        {
            if (!ReferenceEquals(this.importActivity, value))
            {
                var previousValue = this.importActivity;
                this.importActivity = value;
                FixupImportActivity(previousValue, false);
                OnNavigationPropertyChanged("ImportActivity");
            }
        }
    }
    private WELMEVEX.Galvitix.PocoContext.BridgeActivitySet bridgeActivitySet;
    
    [ExcludeFromCodeCoverage]
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public BridgeActivitySet BridgeActivitySet
    {
        get
        { 
            return this.bridgeActivitySet;
        }
        set
        {
            if (!ReferenceEquals(this.bridgeActivitySet, value))
            {
                var previousValue = this.bridgeActivitySet;
                this.bridgeActivitySet = value;
                FixupBridgeActivitySet(previousValue, false);
                OnNavigationPropertyChanged("BridgeActivitySet");
            }
        }
    }
    [ExcludeFromCodeCoverage]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected virtual void OnPropertyChanged(string propertyName)
    {
        if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
        {
            ChangeTracker.State = ObjectState.Modified;
        }
    
        if (this.propertyChanged != null)
        {
            this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    
    [ExcludeFromCodeCoverage]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected virtual void OnNavigationPropertyChanged(string propertyName)
    {
        if (this.propertyChanged != null)
        {
            this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    
    
    #region INotifyPropertyChanged Members
    [ExcludeFromCodeCoverage]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    {
        add { this.propertyChanged += value; }
        remove { this.propertyChanged -= value; }
    }
    
    private event PropertyChangedEventHandler propertyChanged;
    
    #endregion

    #region IObjectWithChangeTracker Members
    private ObjectChangeTracker changeTracker;
    [ExcludeFromCodeCoverage]
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
            if (this.changeTracker != null)
            {
                this.changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
            }
            this.changeTracker = value;
            if (this.changeTracker != null)
            {
                this.changeTracker.ObjectStateChanging += HandleObjectStateChanging;
            }
        }
    }
    
    [ExcludeFromCodeCoverage]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    {
        if (e.NewState == ObjectState.Deleted)
        {
            ClearNavigationProperties();
        }
    }
    #endregion

    #region Foreign Keys
    private bool isDeserializing;
    
    [ExcludeFromCodeCoverage]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected bool IsDeserializing
    {
        get {return this.isDeserializing;}
        private set {this.isDeserializing = value;}
    }
    
    [ExcludeFromCodeCoverage]
    [OnDeserializing]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public void OnDeserializingMethod(StreamingContext context)
    {
        this.IsDeserializing = true;
    }
    
    [ExcludeFromCodeCoverage]
    [OnDeserialized]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public void OnDeserializedMethod(StreamingContext context)
    {
        this.IsDeserializing = false;
        ChangeTracker.ChangeTrackingEnabled = true;
    }
    #endregion

    #region Serialization
    private bool isSerializing;
    
    
    [ExcludeFromCodeCoverage]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected bool IsSerializing
    {
        get {return this.isSerializing;}
        private set {this.isSerializing = value;}
    }
    
    [ExcludeFromCodeCoverage]
    [OnSerializing]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public void OnSerializingMethod(StreamingContext context)
    {
        this.IsSerializing = true;
    }
    
    [ExcludeFromCodeCoverage]
    [OnSerialized]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public void OnSerializedMethod(StreamingContext context)
    {
        this.IsSerializing = false;
    }
    #endregion

    #region Association Fixup
    
    [ExcludeFromCodeCoverage]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected virtual void ClearNavigationProperties()
    {        this.ExportActivity = null;        this.ImportActivity = null;        this.BridgeActivitySet = null;
    }

    [ExcludeFromCodeCoverage]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    private void FixupExportActivity(Activity previousValue, bool preserveForeignKey = false)
    {
        if (IsDeserializing)
        {
            return;
        }
        if (ExportActivity != null)
        {
            ExportActivityId = ExportActivity.Id;
        }
        else if (!preserveForeignKey)
        {
            ExportActivityId = null;
        }
        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("ExportActivity")
                && (ChangeTracker.OriginalValues["ExportActivity"] == ExportActivity))
            {
                // don't record original value here because this is a fixup of previous action
                ChangeTracker.OriginalValues.Remove("ExportActivity");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("ExportActivity", previousValue);
            }
            if (ExportActivity != null && !ExportActivity.ChangeTracker.ChangeTrackingEnabled)
            {
                ExportActivity.StartTracking();
            }
        }
    }

    [ExcludeFromCodeCoverage]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    private void FixupImportActivity(Activity previousValue, bool preserveForeignKey = false)
    {
        if (IsDeserializing)
        {
            return;
        }
        if (ImportActivity != null)
        {
            ImportActivityId = ImportActivity.Id;
        }
        else if (!preserveForeignKey)
        {
            ImportActivityId = null;
        }
        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("ImportActivity")
                && (ChangeTracker.OriginalValues["ImportActivity"] == ImportActivity))
            {
                // don't record original value here because this is a fixup of previous action
                ChangeTracker.OriginalValues.Remove("ImportActivity");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("ImportActivity", previousValue);
            }
            if (ImportActivity != null && !ImportActivity.ChangeTracker.ChangeTrackingEnabled)
            {
                ImportActivity.StartTracking();
            }
        }
    }

    [ExcludeFromCodeCoverage]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    private void FixupBridgeActivitySet(BridgeActivitySet previousValue, bool preserveForeignKey = false)
    {
        if (IsDeserializing)
        {
            return;
        }
        if (previousValue != null)
        {
            if (previousValue.BridgeActivities.Contains(this))
            {
                previousValue.BridgeActivities.Remove(this);
            }
        }
        if (this.BridgeActivitySet != null)
        {
            if (!this.BridgeActivitySet.BridgeActivities.Contains(this))
            {
                this.BridgeActivitySet.BridgeActivities.Add(this);
            }
            BridgeActivitySetId = this.BridgeActivitySet.Id;
        }
        else if (!preserveForeignKey)
        {
            BridgeActivitySetId = null;
        }
        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("BridgeActivitySet")
                && (ChangeTracker.OriginalValues["BridgeActivitySet"] == this.BridgeActivitySet))
            {
                // don't record original value here because this is a fixup of previous action
                ChangeTracker.OriginalValues.Remove("BridgeActivitySet");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("BridgeActivitySet", previousValue);
            }
            if (this.BridgeActivitySet != null && !this.BridgeActivitySet.ChangeTracker.ChangeTrackingEnabled)
            {
                this.BridgeActivitySet.StartTracking();
            }
        }
    }

    #endregion
    
    [ExcludeFromCodeCoverage]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public ValidationResults Validate()
    {
        return this.Validate((Type[])null, this.GetAllRulesets());
    }
    [ExcludeFromCodeCoverage]
    [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public string SearchQuery
    {
        get { return " "; }
    }}
}
