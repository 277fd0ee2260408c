namespace WELMEVEX.Galvitix.PocoContext
{
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;

  /// <summary>
  /// POCO Class ImportFormatField
  /// </summary>
  [DataContract(IsReference = true)]
  [KnownType(typeof(ImportFormat))]
  public class ImportFormatField : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
  {
    [DataMember(EmitDefaultValue = false)]
    private Dictionary<string, object> extendedColumns;
    private System.Guid id;
    private System.Int64 timeStamp;
    private System.Int32 columnNumber;
    private System.Boolean isCreateAllowed;
    private System.Boolean isUpdateAllowed;
    private System.String name;
    private System.Guid importFormatId;
    private ImportFormat importFormat;
    private PropertyChangedEventHandler _pocoPropertyChanged;
    private ObjectChangeTracker changeTracker;

    /// <summary>
    /// Initializes a new instance of the ImportFormatField class.
    /// </summary>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    public ImportFormatField()
    {
        Id = Guid.NewGuid();

        var onCreatedMethod = GetType().GetMethod("OnCreated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
        if (onCreatedMethod != null)
        {
            object result = onCreatedMethod.Invoke(this, null);
        }
    }

    /// <summary>
    /// Gets the EntityState of the object.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public ObjectState State
    {
        get
        {
            return this.ChangeTracker.State;
        }
    }

    /// <summary>
    /// Gets or sets to the Metadata property
    /// </summary>
    [DataMember(EmitDefaultValue = false, Order = 99)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    public PocoMetadata Metadata { get; set; }

    /// <summary>
    /// Gets Extended Columns
    /// </summary>
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
    /// Gets or sets to the Id property
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public System.Guid Id
    {
        get
        {
            return id;
        }
        set
        {
            if (id != value)
            {
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("DomainPrimaryKeyIsReadOnly");
                    }
                }
                id = value;
                OnPropertyChanged("Id");
            }
        }
    }

    /// <summary>
    /// Gets or sets to the TimeStamp property
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    public System.Int64 TimeStamp
    {
        get
        {
            return timeStamp;
        }
        set
        {
            if (timeStamp != value)
            {
                ChangeTracker.RecordOriginalValue("TimeStamp", timeStamp);
                timeStamp = value;
                OnPropertyChanged("TimeStamp");
            }
        }
    }

    /// <summary>
    /// Gets or sets to the ColumnNumber property
    /// </summary>
    [RangeValidator(typeof(int), "1", RangeBoundaryType.Inclusive, "99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorImportFormatFieldColumnNumberOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    public System.Int32 ColumnNumber
    {
        get
        {
            return columnNumber;
        }
        set
        {
            if (columnNumber != value)
            {
                columnNumber = value;
                OnPropertyChanged("ColumnNumber");
            }
        }
    }

    /// <summary>
    /// Gets or sets to the IsCreateAllowed property
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    public System.Boolean IsCreateAllowed
    {
        get
        {
            return isCreateAllowed;
        }
        set
        {
            if (isCreateAllowed != value)
            {
                isCreateAllowed = value;
                OnPropertyChanged("IsCreateAllowed");
            }
        }
    }

    /// <summary>
    /// Gets or sets to the IsUpdateAllowed property
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    public System.Boolean IsUpdateAllowed
    {
        get
        {
            return isUpdateAllowed;
        }
        set
        {
            if (isUpdateAllowed != value)
            {
                isUpdateAllowed = value;
                OnPropertyChanged("IsUpdateAllowed");
            }
        }
    }

    /// <summary>
    /// Gets or sets to the Name property
    /// </summary>
    [NotNullValidator(MessageTemplateResourceName = "ErrorImportFormatFieldNameLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
    [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorImportFormatFieldNameLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    public System.String Name
    {
        get
        {
            return name;
        }
        set
        {
            if (name != value)
            {
                name = value;
                OnPropertyChanged("Name");
            }
        }
    }

    /// <summary>
    /// Gets or sets to the ImportFormatId property
    /// </summary>
    [GuidValidator(Ruleset = "Graph")]
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    public System.Guid ImportFormatId
    {
        get
        {
            return importFormatId;
        }
        set
        { 
            if (importFormatId != value)
            {
                ChangeTracker.RecordOriginalValue("ImportFormatId", importFormatId);
                if (!IsDeserializing)
                {                    
                    if (this.ImportFormat != null)
                    {                    
                        if (this.ImportFormat.Id != value )
                        {
                            this.ImportFormat = null;
                        }
                    }
                }                
                importFormatId = value;
                OnPropertyChanged("ImportFormatId");
            }
        }
    }

    /// <summary>
    /// Gets or sets to the ImportFormat property
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    public ImportFormat ImportFormat
    {
        get
        {            
            return importFormat;
        }
        set
        {
            if (!object.ReferenceEquals(importFormat, value))
            {
                var previousValue = importFormat;
                importFormat = value;
                FixupImportFormat(previousValue);
                OnNavigationPropertyChanged("ImportFormat");
            }
        }
    }

    /// <summary>
    /// Raises the PropertyChanged event.
    /// </summary>
    /// <param name="propertyName"></param>
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected virtual void OnPropertyChanged(string propertyName)
    {
        if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
        {
            this.ChangeTracker.State = ObjectState.Modified;
        }

        if (_pocoPropertyChanged != null)
        {
            _pocoPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// OnNavigationPropertyChanged event.
    /// </summary>
    /// <param name="propertyName"></param>
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected virtual void OnNavigationPropertyChanged(string propertyName)
    {
        if (_pocoPropertyChanged != null)
        {
            _pocoPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// INotifyPropertyChanged.PropertyChanged event.
    /// </summary>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    {
        add
        {
            PropertyChangedEventHandler handler = this._pocoPropertyChanged;
            PropertyChangedEventHandler prevHandler;
            do
            {
                prevHandler = handler;
                PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(prevHandler, value);
                handler = System.Threading.Interlocked.CompareExchange(ref _pocoPropertyChanged, newHandler, prevHandler);
            }
            while (handler != prevHandler);
        }
        remove
        {
            PropertyChangedEventHandler handler = this._pocoPropertyChanged;
            PropertyChangedEventHandler prevHandler;
            do
            {
                prevHandler = handler;
                PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(prevHandler, value);
                handler = System.Threading.Interlocked.CompareExchange(ref _pocoPropertyChanged, newHandler, prevHandler);
            }
            while (handler != prevHandler);
        }
    }

    /// <summary>
    /// Gets or sets to the ChangeTracker object
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    public ObjectChangeTracker ChangeTracker
    {
        get 
        { 
            if (this.changeTracker == null)
            {
                this.changeTracker = new ObjectChangeTracker();
                this.changeTracker.ObjectStateChanging += HandleChangeTrackerObjectStateChanging;
            } 
            return this.changeTracker;
        }

        set 
        { 
            if (this.changeTracker != null)
            {
                this.changeTracker.ObjectStateChanging -= HandleChangeTrackerObjectStateChanging;
            } 
            this.changeTracker = value;
            if (this.changeTracker != null)
            {
                this.changeTracker.ObjectStateChanging += HandleChangeTrackerObjectStateChanging;
            }
        }
    }

    /// <summary>
    /// HandleChangeTrackerObjectStateChanging.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    private void HandleChangeTrackerObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    {
        if (e.NewState == ObjectState.Deleted)
        {
            this.ClearNavigationProperties();
        }
    }

    #region Serialization event handlers
    /// <summary>
    /// IsDeserializing
    /// </summary>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    protected bool IsDeserializing { get; private set; }

    /// <summary>
    /// OnDeserializingMethod.
    /// </summary>
    /// <param name="context"></param>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    [OnDeserializing]
    public void OnDeserializingMethod(StreamingContext context)
    {
        IsDeserializing = true;
    }

    /// <summary>
    /// OnDeserializedMethod.
    /// </summary>
    /// <param name="context"></param>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    [OnDeserialized]
    public void OnDeserializedMethod(StreamingContext context)
    {
        IsDeserializing = false;
        ChangeTracker.ChangeTrackingEnabled = true;
    }

    /// <summary>
    /// IsSerializing
    /// </summary>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    protected bool IsSerializing { get; private set; }

    /// <summary>
    /// OnSerializingMethod.
    /// </summary>
    /// <param name="context"></param>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    [OnSerializing]
    public void OnSerializingMethod(StreamingContext context)
    {
        IsSerializing = true;
    }

    /// <summary>
    /// OnSerializedMethod.
    /// </summary>
    /// <param name="context"></param>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    [OnSerialized]
    public void OnSerializedMethod(StreamingContext context)
    {
        IsSerializing = false;
    }
    #endregion

    #region Fixup Properties
      /// <summary>
      /// ClearNavigationProperties.
      /// </summary>
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      [ExcludeFromCodeCoverage]
      protected virtual void ClearNavigationProperties()
      {
          this.ImportFormat = null;
      }

      /// <summary>
      /// FixupImportFormat.
      /// </summary>
      /// <param name="previousValue"></param>
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      [ExcludeFromCodeCoverage]
      private void FixupImportFormat(ImportFormat previousValue)
      {
          if (IsDeserializing)
          {
              return;
          }

          if (previousValue != null)
          {
              if (previousValue.ImportFormatFields.Contains(this))
              {
                  previousValue.ImportFormatFields.Remove(this);
              }
          }

          if (this.ImportFormat != null)
          {
              if (!this.ImportFormat.ImportFormatFields.Contains(this))
              {
                  this.ImportFormat.ImportFormatFields.Add(this);
              }                    
              ImportFormatId = this.ImportFormat.Id;
          }

          if (ChangeTracker.ChangeTrackingEnabled)
          {
            if (ChangeTracker.OriginalValues.ContainsKey("ImportFormat") && ChangeTracker.OriginalValues["ImportFormat"] == this.ImportFormat)
            {
                ChangeTracker.OriginalValues.Remove("ImportFormat");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("ImportFormat", previousValue);
            }

            if (this.ImportFormat != null)
            {
                if (!this.ImportFormat.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.ImportFormat.StartTracking();
                }
            }
        }
    }

    #endregion

    #region Validation
    /// <summary>
    /// Validate Method.
    /// </summary>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
    {
        return this.Validate<ImportFormatField>((Type[])null, this.GetAllRulesets<ImportFormatField>());
    }

    #endregion

    #region Search

    /// <summary>
    /// SearchQuery.
    /// </summary>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    public string SearchQuery
    {
        get { return @"GIFZ50480_185509DB9B887197_M108003"; }
    }
    #endregion
  }
}
