namespace WELMEVEX.Galvitix.PocoContext
{
   using System;
   using System.CodeDom.Compiler;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Diagnostics.CodeAnalysis;
   using System.Reflection;
   using System.Runtime.Serialization;
   using WELMEVEX.Galvitix.PocoContext.Properties;
   using WELMEVEX.Core.Poco;
   using Microsoft.Practices.EnterpriseLibrary.Validation;
   using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
   using WELMEVEX.Core.Validation.Validators; 
   
   [DataContract(IsReference = true)]
   [KnownType(typeof(WELMEVEX.Galvitix.PocoContext.Specification))]
   [KnownType(typeof(WELMEVEX.Galvitix.PocoContext.Segment))]
   public partial class SegmentSpecification : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
   {
      [ExcludeFromCodeCoverage]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      public SegmentSpecification()
      {
         _Id = Guid.NewGuid();
         MethodInfo initializeMethod = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
         if (initializeMethod != null)
         {
            initializeMethod.Invoke(this, null);
         }
      }

      #region Primitive Properties
      [DataMember(EmitDefaultValue = false, Order = 99)]
      public PocoMetadata Metadata { get; set; }
      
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
      
      [DataMember(EmitDefaultValue = false)]
      public global::System.Guid Id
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
                     throw new InvalidOperationException("The Entity key value cannot be changed once the item has been saved.");
                  }
               }
                              
               _Id = value;
               OnPropertyChanged("Id");
            }
         }
      }
      private global::System.Guid _Id;
	  
      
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
      private long _TimeStamp;
	  
      [DataMember(EmitDefaultValue = false)]
      [RangeValidator(typeof(short), "1", RangeBoundaryType.Inclusive, "3", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSegmentSpecificationSequenceOutOfRange", MessageTemplateResourceType = typeof(Resources), Tag = "")]
      public short Sequence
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
      private short _Sequence;
	  
      [DataMember(EmitDefaultValue = false)]
      [GuidValidator(Ruleset="Graph")]
      public global::System.Guid SpecificationId
      {
         get
         {
            return _SpecificationId;
         }
         set
         {
            if (_SpecificationId != value)
            {
               ChangeTracker.RecordOriginalValue("SpecificationId", _SpecificationId);
               if(!IsDeserializing)
               {
                  if (Specification != null)
                  {
                     if (Specification.Id != value)
                     {
                         Specification = null;
                     }
                  }
               }
               _SpecificationId = value;
               OnPropertyChanged("SpecificationId");
            }
         }
      }
      private global::System.Guid _SpecificationId;
      
      [DataMember(EmitDefaultValue = false)]
      [GuidValidator(Ruleset="Graph")]
      public global::System.Guid SegmentId
      {
         get
         {
            return _SegmentId;
         }
         set
         {
            if (_SegmentId != value)
            {
               ChangeTracker.RecordOriginalValue("SegmentId", _SegmentId);
               if(!IsDeserializing)
               {
                  if (Segment != null)
                  {
                     if (Segment.Id != value)
                     {
                         Segment = null;
                     }
                  }
               }
               _SegmentId = value;
               OnPropertyChanged("SegmentId");
            }
         }
      }
      private global::System.Guid _SegmentId;
      #endregion

      #region Navigation Properties
      [DataMember(EmitDefaultValue = false)]
      public Segment Segment
      {
        get
        {
            return _Segment;
        }
        set
        {
            if (!ReferenceEquals(_Segment, value))
            {
                var previousValue = _Segment;
                _Segment = value;
                FixupSegment(previousValue);                
                OnNavigationPropertyChanged("Segment");
            }
        }
      }
      private Segment _Segment;
      
      [DataMember(EmitDefaultValue = false)]
      public Specification Specification
      {
        get
        {
            return _Specification;
        }
        set
        {
            if (!ReferenceEquals(_Specification, value))
            {
                var previousValue = _Specification;
                _Specification = value;
                FixupSpecification(previousValue);                
                OnNavigationPropertyChanged("Specification");
            }
        }
      }
      private Specification _Specification;
      #endregion

      #region Change Tracking

      [DataMember(EmitDefaultValue = false)]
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
      private ObjectChangeTracker _changeTracker;

      void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
      {
         if (e.NewState == WELMEVEX.Core.Poco.ObjectState.Deleted)
         {
            ClearNavigationProperties();
         }
      }

      #endregion

      #region ISearchable Members
      
      [ExcludeFromCodeCoverage]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      public string SearchQuery
      {
         get { return "Select f from SegmentSpecification f "; }
      }
      #endregion

      #region Serialization & Deserialization Events
      protected bool IsDeserializing
      {
         get
         {
             return _isDeserializing;
         }
         private set
         {
             _isDeserializing = value;
         }
      }
      private bool _isDeserializing;

      [OnDeserializing]
      public void OnDeserializingMethod(StreamingContext context)
      {
         IsDeserializing = true;
      }

      [OnDeserialized]
      public void OnDeserializedMethod(StreamingContext context)
      {
         IsDeserializing = false;
         this.ChangeTracker.ChangeTrackingEnabled = true;
      }

      protected bool IsSerializing
      {
         get
         {
             return _isSerializing;
         }
         private set
         {
             _isSerializing = value;
         }
      }
      private bool _isSerializing;

      [OnSerializing]
      public void OnSerializingMethod(StreamingContext context)
      {
         IsSerializing = true;
      }

      [OnSerialized]
      public void OnSerializedMethod(StreamingContext context)
      {
         IsSerializing = false;
      }
      #endregion

      #region Fixup
      
      protected virtual void ClearNavigationProperties()
      {
        Segment = null;
        Specification = null;
      }

      
      private void FixupSegment(Segment previousValue)
      {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null)
        {
            if (previousValue.SegmentSpecifications.Contains(this))
            {
                previousValue.SegmentSpecifications.Remove(this);
            }
        }

        if (this.Segment != null)
        {
            if (!this.Segment.SegmentSpecifications.Contains(this))
            {
                this.Segment.SegmentSpecifications.Add(this);
            }

            if (SegmentId != this.Segment.Id)
            {
                SegmentId = this.Segment.Id;
            }
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Segment")
                && ChangeTracker.OriginalValues["Segment"] == (object)this.Segment)
            {
                ChangeTracker.OriginalValues.Remove("Segment");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Segment", previousValue);
            }
            if (this.Segment != null && !this.Segment.ChangeTracker.ChangeTrackingEnabled)
            {
                 ObjectWithChangeTrackerExtensions.StartTracking(this.Segment);
            }
        }
      }
      
      private void FixupSpecification(Specification previousValue)
      {
        if (IsDeserializing)
        {
            return;
        }

        if (this.Specification != null)
        {
            if (SpecificationId != this.Specification.Id)
            {
                SpecificationId = this.Specification.Id;
            }
        }
        else
        {
            SpecificationId = Guid.Empty;
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Specification")
                && ChangeTracker.OriginalValues["Specification"] == (object)this.Specification)
            {
                ChangeTracker.OriginalValues.Remove("Specification");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Specification", previousValue);
            }
            if (this.Specification != null && !this.Specification.ChangeTracker.ChangeTrackingEnabled)
            {
                 ObjectWithChangeTrackerExtensions.StartTracking(this.Specification);
            }
        }
      }      
      #endregion
      #region IPocoExtension
      [ExcludeFromCodeCoverage]
      [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
      public ValidationResults Validate()
      {
         return IPocoExtension.Validate(this, null, IPocoExtension.GetAllRulesets(this));        
      }
      #endregion


      #region IObjectWithChangeTracker Members


      public ObjectState State
      {
         get { return this.ChangeTracker.State; }
      }
      
      #endregion
      

      #region INotifyPropertyChanged Members
      event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
      {
         add { PropertyChanged += value; }
         remove { PropertyChanged -= value; }
      }

      private event PropertyChangedEventHandler PropertyChanged;
      #endregion

      protected virtual void OnPropertyChanged(String propertyName)
      {
         if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted) this.ChangeTracker.State = ObjectState.Modified;
         if (this.PropertyChanged != null)
         {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
         }
      }

      protected virtual void OnNavigationPropertyChanged(String propertyName)
      {
         if (this.PropertyChanged != null)
         {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
         }
      }            
   }   
}
