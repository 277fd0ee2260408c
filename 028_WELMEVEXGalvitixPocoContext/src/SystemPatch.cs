namespace WELMEVEX.Galvitix.PocoContext
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;
  using System.Diagnostics.CodeAnalysis;
  using System.Reflection;
  using System.Runtime.Serialization;
  using WELMEVEX.Core.Poco;
  using Microsoft.Practices.EnterpriseLibrary.Validation;
  using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
  using DataAnnotations = System.ComponentModel.DataAnnotations;


  [DataContract(IsReference = true)]
  public class SystemPatch : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
  {
    private System.Guid _Id;
    private long _TimeStamp;
    private string _Name;
    private int _VersionToBePatch;
    private int _No;
    private System.DateTime _Date;
    private string _Description;

    // ===============================================
    // Constructors
    // ===============================================
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public SystemPatch()
    {
      // Initialize primitive properties
      this.Id = Guid.NewGuid();
      MethodInfo OnCompletedMethod = this.GetType().GetMethod("OnCompleted", BindingFlags.Instance | BindingFlags.Public);
      if (OnCompletedMethod != null)
      {
        object Result = OnCompletedMethod.Invoke(this, null);

      }
    }
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public ObjectState State
    {
      get { return this.ChangeTracker.State; }
    }

    // ===============================================
    // Simple Properties
    // ===============================================

    // ---------------------------------------
    // PocoMetadata
    // ---------------------------------------
    [DataMember(EmitDefaultValue = false, Order = 99)]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public PocoMetadata Metadata { get; set; }

    // ---------------------------------------
    // ImproperProtectedSetter
    // ---------------------------------------
    [DataMember(EmitDefaultValue = false)]
    private Dictionary<string, object> extendedColumns;

    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public Dictionary<string, object> ExtendedColumns
    {
      get
      {
        if (extendedColumns == null)
          extendedColumns = new Dictionary<string, object>();
        return extendedColumns;
      }
    }

    // ---------------------------------------
    // Group: Id
    // ---------------------------------------
    // Property Id
    [DataMember(EmitDefaultValue = false)]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public System.Guid Id
    {
      get { return _Id; }
      set
      {
        if (_Id != value)
        {
          if (ChangeTracker.ChangeTrackingEnabled)
          {
            if (ChangeTracker.State != ObjectState.Added)
            {
              throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Change tracking is not enabled. This property also participates in one or more relationships, and those relationships will break without appropriate cascading processes that might exist.");
            }
          }

          _Id = value;
          OnPropertyChanged("Id");
        }
      }
    }

    // ---------------------------------------
    // Group: TimeStamp
    // ---------------------------------------
    // Property TimeStamp
    [DataMember(EmitDefaultValue = false)]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public long TimeStamp
    {
      get { return _TimeStamp; }
      set
      {
        if (_TimeStamp != value)
        {
          if (ChangeTracker.ChangeTrackingEnabled)
          {
            if (ChangeTracker.State != ObjectState.Added)
            {
              throw new InvalidOperationException("The property 'TimeStamp' is part of the object's key and cannot be changed. Change tracking is not enabled. This property also participates in one or more relationships, and those relationships will break without appropriate cascading processes that might exist.");
            }
          }

          _TimeStamp = value;
          OnPropertyChanged("TimeStamp");
        }
      }
    }

    // ---------------------------------------
    // Name
    // ---------------------------------------
    [NotNullValidator(MessageTemplateResourceName = "ErrorSystemPatchNameLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
    [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorSystemPatchNameLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
    [DataMember(EmitDefaultValue = false)]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public string Name
    {
      get { return _Name; }
      set
      {
        if (_Name != value)
        {
          if (ChangeTracker.ChangeTrackingEnabled)
          {
            if (ChangeTracker.State != ObjectState.Added)
            {
              throw new InvalidOperationException("The property 'Name' is part of the object's key and cannot be changed. Change tracking is not enabled. This property also participates in one or more relationships, and those relationships will break without appropriate cascading processes that might exist.");
            }
          }

          _Name = value;
          OnPropertyChanged("Name");
        }
      }
    }

    // ---------------------------------------
    // VersionToBePatch
    // ---------------------------------------
    [DataMember(EmitDefaultValue = false)]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public int VersionToBePatch
    {
      get { return _VersionToBePatch; }
      set
      {
        if (_VersionToBePatch != value)
        {
          if (ChangeTracker.ChangeTrackingEnabled)
          {
            if (ChangeTracker.State != ObjectState.Added)
            {
              throw new InvalidOperationException("The property 'VersionToBePatch' is part of the object's key and cannot be changed. Change tracking is not enabled. This property also participates in one or more relationships, and those relationships will break without appropriate cascading processes that might exist.");
            }
          }

          _VersionToBePatch = value;
          OnPropertyChanged("VersionToBePatch");
        }
      }
    }

    // ---------------------------------------
    // No
    // ---------------------------------------
    [DataMember(EmitDefaultValue = false)]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public int No
    {
      get { return _No; }
      set
      {
        if (_No != value)
        {
          if (ChangeTracker.ChangeTrackingEnabled)
          {
            if (ChangeTracker.State != ObjectState.Added)
            {
              throw new InvalidOperationException("The property 'No' is part of the object's key and cannot be changed. Change tracking is not enabled. This property also participates in one or more relationships, and those relationships will break without appropriate cascading processes that might exist.");
            }
          }

          _No = value;
          OnPropertyChanged("No");
        }
      }
    }

    // ---------------------------------------
    // Date
    // ---------------------------------------
    [DataMember(EmitDefaultValue = false)]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public System.DateTime Date
    {
      get { return _Date; }
      set
      {
        if (_Date != value)
        {
          if (ChangeTracker.ChangeTrackingEnabled)
          {
            if (ChangeTracker.State != ObjectState.Added)
            {
              throw new InvalidOperationException("The property 'Date' is part of the object's key and cannot be changed. Change tracking is not enabled. This property also participates in one or more relationships, and those relationships will break without appropriate cascading processes that might exist.");
            }
          }

          _Date = value;
          OnPropertyChanged("Date");
        }
      }
    }

    // ---------------------------------------
    // Description
    // ---------------------------------------
    [IgnoreNulls]
    [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSystemPatchDescriptionLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
    [DataMember(EmitDefaultValue = false)]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public string Description
    {
      get { return _Description; }
      set
      {
        if (_Description != value)
        {
          _Description = value;
          OnPropertyChanged("Description");
        }
      }
    }

    // ---------------------------------------
    // SearchQuery
    // ---------------------------------------
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public string SearchQuery
    {
      get { return "SELECT [Patch].Name,[Patch].Date FROM [Patch] WHERE(Contains ( [Patch].Name,@p1 ))OR(Contains ( [Patch].Date,@p2 ))"; }
    }

    // ===============================================
    // Change Tracking Methods and Properties
    // ===============================================


    private event PropertyChangedEventHandler _propertyChanged;

    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected virtual void OnPropertyChanged(string propertyName)
    {
      if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
      {
        this.ChangeTracker.State = ObjectState.Modified;
      }
      if (_propertyChanged != null)
      {
        _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected virtual void OnNavigationPropertyChanged(string propertyName)
    {
      if (_propertyChanged != null)
      {
        _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    {
      add { _propertyChanged += value; }
      remove { _propertyChanged -= value; }
    }

    private ObjectChangeTracker _changeTracker;

    [ExcludeFromCodeCoverage]
    [DataMember(EmitDefaultValue = false)]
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
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    {
      if (e.NewState == ObjectState.Deleted)
      {
        ClearNavigationProperties();
      }
    }

    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected bool IsDeserializing { get; private set; }

    [OnDeserializing]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public void OnDeserializingMethod(StreamingContext context)
    {
      IsDeserializing = true;
    }

    [OnDeserialized]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public void OnDeserializedMethod(StreamingContext context)
    {
      IsDeserializing = false;
      ChangeTracker.ChangeTrackingEnabled = true;
    }

    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected bool IsSerializing { get; private set; }

    [OnSerializing]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public void OnSerializingMethod(StreamingContext context)
    {
      IsSerializing = true;
    }

    [OnSerialized]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public void OnSerializedMethod(StreamingContext context)
    {
      IsSerializing = false;
    }

    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected virtual void ClearNavigationProperties()
    {
    }

    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public ValidationResults Validate()
    {
      return this.Validate(null, this.GetAllRulesets());
    }
  }
}
