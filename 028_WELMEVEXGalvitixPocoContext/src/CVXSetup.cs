namespace WELMEVEX.Galvitix.PocoContext
{
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation;
    using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [UpdateType(typeof(CompactField))]
    [UpdateType(typeof(CompactInterface))]
    [KnownType(typeof(CompactInterface))]
    [DataContract(IsReference = true)]
    public class CVXSetup : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        private Guid Guid;
        private long Version;
        private TrackableCollection<CompactInterface> CompactInterfacesFldr;
        private ObjectChangeTracker ChangeTrackerFldr;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public CVXSetup()
        {
			this.Guid = Guid.NewGuid();
            MethodInfo constructorPartial = this.GetType().GetMethod("ConstructorPartial", BindingFlags.Instance | BindingFlags.Public);
            if (constructorPartial != null)
            {
                constructorPartial.Invoke(this, null);
            }
        }
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State => this.ChangeTracker.State;
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata { get; set; }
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
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public Guid Id
        {
            get
            {
                return this.Guid;
            }

            set
            {
                if (this.Guid != value)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (this.ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The Id cannot be changed when the state of the object is not Unchanged.");
                        }
                    }

                    this.Guid = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get
            {
                return this.Version;
            }

            set
            {
                if (this.Version != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this.Version);
                    this.Version = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }
        [ObjectCollectionValidator(typeof(CompactInterface), Ruleset = "Graph")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public TrackableCollection<CompactInterface> CompactInterfaces
        {
            get
            {
                if (this.CompactInterfacesFldr == null)
                {
    	            this.CompactInterfacesFldr = new TrackableCollection<CompactInterface>();
    	            this.CompactInterfacesFldr.CollectionChanged += CompactInterfaces_CollectionChanged;
                }
                return this.CompactInterfacesFldr;
            }

            set
            {
                if (this.CompactInterfacesFldr != value)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixUp collection when ChangeTracking is enabled"); 
                    }

                    if (this.CompactInterfacesFldr != null)
                    {
                        this.CompactInterfacesFldr.CollectionChanged -= CompactInterfaces_CollectionChanged;
                    }
                    this.CompactInterfacesFldr = value;
                    if (this.CompactInterfacesFldr != null)
                    {
                        this.CompactInterfacesFldr.CollectionChanged += CompactInterfaces_CollectionChanged;
                    }
                    this.OnNavigationPropertyChanged("CompactInterfaces");
                }
            }
        }
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.ChangeTracker.State != ObjectState.Added &&
                this.ChangeTracker.State != ObjectState.Deleted)
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }

            if (this.propertyChanged != null)
            {
                this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (this.propertyChanged != null)
            {
                this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.propertyChanged += value;
            }

            remove
            {
                this.propertyChanged -= value;
            }
        }

        private event PropertyChangedEventHandler propertyChanged;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]

        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (this.ChangeTrackerFldr == null)
                {
    	            this.ChangeTrackerFldr = new ObjectChangeTracker();
                    this.ChangeTrackerFldr.ObjectStateChanging += this.OnChangeTrackerObjectStateChanging;
                }
                return this.ChangeTrackerFldr;
            }

            set
            {
                if (this.ChangeTrackerFldr != null)
                {
                    this.ChangeTrackerFldr.ObjectStateChanging -= this.OnChangeTrackerObjectStateChanging;
                }
                this.ChangeTrackerFldr = value;
                if (this.ChangeTrackerFldr != null)
                {
                    this.ChangeTrackerFldr.ObjectStateChanging += this.OnChangeTrackerObjectStateChanging;
                }
            }
        }
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void OnChangeTrackerObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            {
    	       this.CompactInterfaces.Clear();
            }
        }
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void CompactInterfaces_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (CompactInterface item in e.NewItems)
                {
                   item.CVXSetup = this;
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        this.ChangeTracker.RecordAdditionToCollectionProperties("CompactInterfaces", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (CompactInterface item in e.OldItems)
                {
                   if (ReferenceEquals(item.CVXSetup, this))
                   {
                      item.CVXSetup = null;
                   }
                   if (this.ChangeTracker.ChangeTrackingEnabled)
                   {
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("CompactInterfaces", item);
                   }
                }

           }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            var results = IPocoExtension.Validate<CVXSetup>(this, null, this.GetAllRulesets());
            return results;
        }
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery { get { return ""; } }
    }
}
