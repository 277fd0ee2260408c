namespace WELMEVEX.Galvitix.PocoContext
{
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation;

    [KnownType(typeof(FRDSection))]
    [DataContractAttribute(IsReference=true)]
    public class FRDInterval: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
      private const string InitializerMethodName = "INITIALIZER_METHOD_NAME";

      private PocoMetadata metadata;
      [DataMemberAttribute(EmitDefaultValue=false)]
      private Dictionary<string, object> extendedColumns;
      private Guid id;
      private long timeStamp;
      private String numberFrom;
      private String numberTo;
      private Guid fRDSectionId;
      private FRDSection fRDSection;
      private ObjectChangeTracker _changeTracker;

      [ExcludeFromCodeCoverage()]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      public FRDInterval()
      {
          id = Guid.NewGuid();
          MethodInfo initializer = GetType().GetMethod(InitializerMethodName, BindingFlags.Instance | BindingFlags.Public);
          if (initializer != null)
          {
              initializer.Invoke(this, null);
          }
      }

      [ExcludeFromCodeCoverage()]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      public ObjectState State
      {
          get { return ChangeTracker.State; }
      }

      [DataMemberAttribute(EmitDefaultValue=false, Order=99)]
      [ExcludeFromCodeCoverage()]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      public PocoMetadata Metadata
      {
          get { return metadata; }
          set { metadata = value; }
      }

      #region Primitive Properties
    
      [DataMemberAttribute(EmitDefaultValue=false)]
      [ExcludeFromCodeCoverage()]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      public Guid Id
      { 
          get { return id; }
          set
          {
              if(id != value)
              {
                   if(ChangeTracker.ChangeTrackingEnabled)
                  {
                      if(ChangeTracker.State != ObjectState.Added)
                      {
                          throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or the object is in the added state.");
                      }
                  }
                              
                  id = value;
                  
                  OnPropertyChanged("Id");
              }
          }
      }
      
      [DataMemberAttribute(EmitDefaultValue=false)]
      [ExcludeFromCodeCoverage()]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      public long TimeStamp
      { 
          get { return timeStamp; }
          set
          {
              if(timeStamp != value)
              {
                  ChangeTracker.RecordOriginalValue("TimeStamp", timeStamp);
                              
                  timeStamp = value;
                  
                  OnPropertyChanged("TimeStamp");
              }
          }
      }

      [DataMemberAttribute(EmitDefaultValue=false)]
      [ExcludeFromCodeCoverage()]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
     [StringLengthValidator(0, 40, MessageTemplateResourceName = "ErrorFRDIntervalNumberFromLength_", MessageTemplateResourceType = typeof (WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
     [IgnoreNulls()]
      public String NumberFrom
      { 
          get { return numberFrom; }
          set
          {
              if(numberFrom != value)
              {
                              
                  numberFrom = value;
                  
                  OnPropertyChanged("NumberFrom");
              }
          }
      }
      
      [DataMemberAttribute(EmitDefaultValue=false)]
      [ExcludeFromCodeCoverage()]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
     [StringLengthValidator(0, 40, MessageTemplateResourceName = "ErrorFRDIntervalNumberToLength_", MessageTemplateResourceType = typeof (WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
     [IgnoreNulls()]
      public String NumberTo
      { 
          get { return numberTo; }
          set
          {
              if(numberTo != value)
              {
                              
                  numberTo = value;
                  
                  OnPropertyChanged("NumberTo");
              }
          }
      }
      
      [DataMemberAttribute(EmitDefaultValue=false)]
      [ExcludeFromCodeCoverage()]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	  [WELMEVEX.Core.Validation.Validators.GuidValidatorAttribute(Ruleset = "Graph")]
      public Guid FRDSectionId
      { 
          get { return fRDSectionId; }
          set
          {
              if(fRDSectionId != value)
              {
                  ChangeTracker.RecordOriginalValue("FRDSectionId", fRDSectionId);
                              
                  if (!IsDeserializing) { if(FRDSection != null) { if (FRDSection.Id != value) { FRDSection = null; } } }
                  
                  fRDSectionId = value;
                  
                  OnPropertyChanged("FRDSectionId");
              }
          }
      }

    #endregion
    #region Navigation Properties
    
    
      [DataMemberAttribute(EmitDefaultValue=false)]
      [ExcludeFromCodeCoverage()]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      public FRDSection FRDSection
      {
          get
          {
              return fRDSection;
          }
          set
          { 
              if (!ReferenceEquals(fRDSection, value))
              {
                  var previousValue = this.fRDSection;
                  this.fRDSection = value;
                  FixupFRDSection(previousValue);
                  OnNavigationPropertyChanged("FRDSection");
              }
          }
      }

      [ExcludeFromCodeCoverage()]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      public Dictionary<string, object> ExtendedColumns
      {
          get
          {
              if (extendedColumns == null)
              {
                  extendedColumns = new Dictionary<string, object>();
              }
              return extendedColumns;
          }
      }

    #endregion
    #region INotifyPropertyChanged
    
      [ExcludeFromCodeCoverage()]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      protected virtual void OnPropertyChanged(String propertyName)
      {
          if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
          {
             ChangeTracker.State = ObjectState.Modified;
          }
          if (_propertyChanged != null)
          {
              _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
          }
      }
      
      [ExcludeFromCodeCoverage()]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      protected virtual void OnNavigationPropertyChanged(String propertyName)
      {
          if (_propertyChanged != null)
          {
              _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
          }
      }

      [ExcludeFromCodeCoverage()]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

      private event PropertyChangedEventHandler _propertyChanged;

    #endregion
    #region ChangeTracking
    
      #region ChangeTracking Methods
          
      [DataMemberAttribute(EmitDefaultValue=false)]
      [ExcludeFromCodeCoverage()]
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

          
      [ExcludeFromCodeCoverage()]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
      {
          if(e.NewState == ObjectState.Deleted)
          {
              ClearNavigationProperties();
          }
      }
      
      #region Serialization Handling
      
      [ExcludeFromCodeCoverage()]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      protected bool IsDeserializing { get; private set; }
      
      [ExcludeFromCodeCoverage()]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      [OnDeserializing()]
      public void OnDeserializingMethod(StreamingContext context)
      {
          IsDeserializing = true;
      }
      
      [ExcludeFromCodeCoverage()]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      [OnDeserialized()]
      public void OnDeserializedMethod(StreamingContext context)
      {
          IsDeserializing = false;
          ChangeTracker.ChangeTrackingEnabled = true;
      }
      
      [ExcludeFromCodeCoverage()]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      protected bool IsSerializing { get; private set; }

      [ExcludeFromCodeCoverage()]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      [OnSerializing()]
      public void OnSerializingMethod(StreamingContext context)
      {
        IsSerializing = true;
      }

      [ExcludeFromCodeCoverage()]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      [OnSerialized()]
      public void OnSerializedMethod(StreamingContext context)
      {
        IsSerializing = false;
      }
      
      #endregion serialization handling
      
      [ExcludeFromCodeCoverage()]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      protected virtual void ClearNavigationProperties()
      {
            FRDSection = null;
      }
     
      
      #endregion ChangeTracking Methods
      
    #endregion
    #region Association Fixup
    
      
      [ExcludeFromCodeCoverage()]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      private void FixupFRDSection(FRDSection previousValue)
      {
          if(IsDeserializing)
          {
              return;
          }
          
          if (previousValue != null && previousValue.FRDIntervals.Contains(this))
          {
              previousValue.FRDIntervals.Remove(this);
          }

          if (FRDSection != null)
          {
              if (!FRDSection.FRDIntervals.Contains(this))
              {
                  FRDSection.FRDIntervals.Add(this);
              }
              FRDSectionId = FRDSection.Id;
          }
    
          if (ChangeTracker.ChangeTrackingEnabled)
          {
              if (ChangeTracker.OriginalValues.ContainsKey("FRDSection")
                  && (ChangeTracker.OriginalValues["FRDSection"] == FRDSection))
              {
                  ChangeTracker.OriginalValues.Remove("FRDSection");
              }
              else
              {
                  ChangeTracker.RecordOriginalValue("FRDSection", previousValue);
              }
              if (FRDSection != null && !FRDSection.ChangeTracker.ChangeTrackingEnabled)
              {
                  FRDSection.StartTracking();
              }
          }
      }

    #endregion

      [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      public ValidationResults Validate()
      {
    #region default
    return this.Validate((Type[])null, this.GetAllRulesets());
    #endregion
}

    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public String SearchQuery
    {
    #region default
       get { 
    return @"FRD";
}
    #endregion
    }
    }
}
