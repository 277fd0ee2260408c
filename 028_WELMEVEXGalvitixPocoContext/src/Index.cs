using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using WELMEVEX.Core.Poco;

#pragma warning disable 0169

namespace WELMEVEX.Galvitix.PocoContext
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(IndexLine))]
    [UpdateType(typeof(IndexLine))]
    [MultiLanguage("Description")]
    public class Index: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
    
        /// <summary>
        /// The metadata container for this relation
        /// </summary>
        private PocoMetadata indexMetadata = null;
    
    
        /// <summary>
        /// Any extended column values for this relation
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, Object> extendedColumns;

        /// <summary>
        /// Creates a new index with a fresh identifier.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public Index()
        {
            this.id = Guid.NewGuid();
            MethodInfo initializeMethod = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializeMethod != null)
            {
                initializeMethod.Invoke(this, null);
            }
        }

        /// <summary>
        /// The current change tracking state of this entity.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }

        /// <summary>
        /// The metadata container for this relation
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false, Order = 99)]
        public PocoMetadata Metadata
        {
            get
            {
                return this.indexMetadata;
            }
            set
            {
                this.indexMetadata = value;
            }
        }

        /// <summary>
        /// Any extended column values for this relation
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public Dictionary<string, Object> ExtendedColumns
        {
            get
            {
                if (this.extendedColumns == null)
                {
                    this.extendedColumns = new Dictionary<string, Object>();
                }
                return this.extendedColumns;
            }
        }
    

    	#region Primitive Properties
    
            
        /// <summary>
        /// Backing field for the Id property
        /// </summary>
        private Guid id;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public Guid Id
        {
            get
            {
                return this.id;
            }
            set
            {
                if (this.id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("Key values cannot be changed while the object is being change-tracked and when the object's state is not Added.");
                        }
                    }
						
                    this.id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

    	#region Time Stamp
        /// <summary>
        /// Backing field for the TimeStamp property
        /// </summary>
        private long timeStamp;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public long TimeStamp
        {
            get { return this.timeStamp; }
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
    	#endregion

        /// <summary>
        /// Backing field for the Number property
        /// </summary>
        private string number;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorIndexNumberLength__", MessageTemplateResourceType = typeof(Galvitix.PocoContext.Properties.Resources))]
		[NotNullValidator(MessageTemplateResourceName = "ErrorIndexNumberLength__", MessageTemplateResourceType = typeof(Galvitix.PocoContext.Properties.Resources))]
        public string Number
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

        /// <summary>
        /// Backing field for the IsLocked property
        /// </summary>
        private bool isLocked;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public bool IsLocked
        {
            get
            {
                return this.isLocked;
            }
            set
            {
                if (this.isLocked != value)
                {
                    this.isLocked = value;
                    OnPropertyChanged("IsLocked");
                }
            }
        }

        /// <summary>
        /// Backing field for the IsChartExtension property
        /// </summary>
        private bool isChartExtension;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public bool IsChartExtension
        {
            get
            {
                return this.isChartExtension;
            }
            set
            {
                if (this.isChartExtension != value)
                {
                    this.isChartExtension = value;
                    OnPropertyChanged("IsChartExtension");
                }
            }
        }

        /// <summary>
        /// Backing field for the Description_0 property
        /// </summary>
        private string description_0;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorIndexDescriptionLength__", MessageTemplateResourceType = typeof(Galvitix.PocoContext.Properties.Resources))]
        public string Description_0
        {
            get
            {
                return this.description_0;
            }
            set
            {
                if (this.description_0 != value)
                {
                    this.description_0 = value;
                    OnPropertyChanged("Description_0");
                }
            }
        }

        /// <summary>
        /// Backing field for the Description_1 property
        /// </summary>
        private string description_1;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorIndexDescriptionLength__", MessageTemplateResourceType = typeof(Galvitix.PocoContext.Properties.Resources))]
        public string Description_1
        {
            get
            {
                return this.description_1;
            }
            set
            {
                if (this.description_1 != value)
                {
                    this.description_1 = value;
                    OnPropertyChanged("Description_1");
                }
            }
        }

        /// <summary>
        /// Backing field for the Description_2 property
        /// </summary>
        private string description_2;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorIndexDescriptionLength__", MessageTemplateResourceType = typeof(Galvitix.PocoContext.Properties.Resources))]
        public string Description_2
        {
            get
            {
                return this.description_2;
            }
            set
            {
                if (this.description_2 != value)
                {
                    this.description_2 = value;
                    OnPropertyChanged("Description_2");
                }
            }
        }

        /// <summary>
        /// Backing field for the Description_3 property
        /// </summary>
        private string description_3;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorIndexDescriptionLength__", MessageTemplateResourceType = typeof(Galvitix.PocoContext.Properties.Resources))]
        public string Description_3
        {
            get
            {
                return this.description_3;
            }
            set
            {
                if (this.description_3 != value)
                {
                    this.description_3 = value;
                    OnPropertyChanged("Description_3");
                }
            }
        }

        /// <summary>
        /// Backing field for the Description_4 property
        /// </summary>
        private string description_4;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorIndexDescriptionLength__", MessageTemplateResourceType = typeof(Galvitix.PocoContext.Properties.Resources))]
        public string Description_4
        {
            get
            {
                return this.description_4;
            }
            set
            {
                if (this.description_4 != value)
                {
                    this.description_4 = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }
		
	    #endregion
	    #region Navigation Properties
    
        /// <summary>
        /// Backing field for the IndexLines property
        /// </summary>
        private TrackableCollection<IndexLine> indexLines;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        [ObjectCollectionValidator(typeof(IndexLine), Ruleset = "Graph")]
        public TrackableCollection<IndexLine> IndexLines
        {
            get
            {
                if (this.indexLines == null)
                {
                    this.indexLines = new TrackableCollection<IndexLine>();
                    this.indexLines.CollectionChanged += IndexLinesCollectionChanged;
                }
                return this.indexLines;
            }
            set
            {
                if (!ReferenceEquals(this.indexLines, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                    	throw new InvalidOperationException("Cannot set navigation property  when the change tracking is enabled.");
                    }
						
                    if (this.indexLines != null)
                    {
                        this.indexLines.CollectionChanged -= IndexLinesCollectionChanged;
                    }
                    this.indexLines = value;
                    if (this.indexLines != null)
                    {
                        this.indexLines.CollectionChanged += IndexLinesCollectionChanged;
                    }
                    OnNavigationPropertyChanged("IndexLines");
                }
            }
        }

        #endregion

		#region Translatable
		
		/// <summary>
		/// Backing field for the Description property
		/// </summary>
		private Translatable description;
		/// <summary>
		/// The description in each of the available languages.
		/// </summary>
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
		public ITranslatable Description
		{
		    get { return this.description ?? (this.description = new Translatable<Index>(this, "DescriptionTranslated__",
                    c => c.Description_0,
                    c => c.Description_1,
                    c => c.Description_2,
                    c => c.Description_3,
                    c => c.Description_4)); }
		}
		
		
		#endregion
		
        #region ChangeTracking
    
        /// <summary>
        /// Method called when a property is about to change value. 
        /// Derived classes can override this method to track their own data.
        /// Do not forget to call the base during the update.
        /// </summary>
        /// <param name="propertyName">Name of the property that will be updated.</param>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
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
        
        /// <summary>
        /// Method called when an navigation property is about to change value. 
        /// Derived classes can override this method to track their own data.
        /// Do not forget to call the base during the update.
        /// </summary>
        /// <param name="propertyName">Name of the Navigation Property that will be updated.</param>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
            	_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        #region INotifyPropertyChanged Members

        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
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

        #endregion


        /// <summary>
        /// The backing field for ChangeTracker.
        /// </summary>
        private ObjectChangeTracker changeTracker;

        /// <summary>
        /// The object tracking changes made to this entity.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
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

        /// <summary>
        /// Handle "before" Poco state change events. When the new
        /// state is <see cref="ObjectState.Deleted"/>, clear all references
        /// to other Pocos to help get rid of potential cycles.
        /// </summary>
        /// <param name="sender">Sender of the event, the entity
        /// that is changing state.</param>
        /// <param name="e">Arguments indicating the old and new
        /// state of the entity.</param>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }
        
                
        /// <summary>
        /// Gets whether or not the current Poco is being deserialized.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected Boolean IsDeserializing { get; private set; }

        /// <summary>
        /// This method is called before an object gets deserialized.
        /// </summary>
        /// <param name="context">Serialization context.</param>
        [OnDeserializing]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        /// <summary>
        /// This method is called after an entity has been completely deserialized.
        /// </summary>
        /// <param name="context">Serialization context.</param>
        [OnDeserialized]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Gets whether or not the current Poco is being serialized.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected Boolean IsSerializing { get; private set; }

        /// <summary>
        /// This method is called before an object gets serialized.
        /// </summary>
        /// <param name="context">Serialization context.</param>
        [OnSerializing]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
       	public void OnSerializingMethod(StreamingContext context)
       	{
       	    this.IsSerializing = true;
       	}

        /// <summary>
        /// This method is called after an entity has been completely serialized.
        /// </summary>
        /// <param name="context">Serialization context.</param>
        [OnSerialized]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }
        
                
        /// <summary>
        /// Clear all references to other Pocos to otherwise resolve reference cycles.
        /// </summary>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            IndexLines.Clear();
        }


        
        /// <summary>
        /// Navigation property event handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void IndexLinesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, the children are responsible for updating their parents
            if (this.IsDeserializing)
            {
                return;
            }
            
            if (e.NewItems != null)
            {
                foreach (IndexLine addedItem in e.NewItems)
                {
                    addedItem.Index = this;
    
                    // Update change tracking information
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!addedItem.ChangeTracker.ChangeTrackingEnabled)
                        {
                            addedItem.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("IndexLines", addedItem);
                    }
                }
            }
            
            if (e.OldItems != null)
            {
                foreach (IndexLine removedItem in e.OldItems)
                {
                    if (ReferenceEquals(removedItem.Index, this))
                    {
                        removedItem.Index = null;
                    }

                    // Update change tracking information
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("IndexLines", removedItem);
                    }
                }
            }
        }
        
        #endregion

        #region ValidateMethod

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage()]
        public ValidationResults Validate() 
        {
            return IPocoExtension.Validate<Index>(this, null, IPocoExtension.GetAllRulesets<Index>(this));
        }
        
       #endregion

        #region ISearchable Members

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public String SearchQuery
        {
            get
            {
                return "";
            }
        }
        #endregion

    }
    #endregion

}
#pragma warning restore 0169
