namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;

    [MultiLanguageAttribute("Description")]
    [KnownType(typeof(global::WELMEVEX.Galvitix.PocoContext.DaXStorePartner))]
    [UpdateType(typeof(Galvitix.PocoContext.DaXJobLogElement))]
	[DataContract(IsReference = true)]
	[KnownType(typeof(Galvitix.PocoContext.DaXJobLogElement))]
	public class DaXJobLog: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
        private PocoMetadata _metadata;
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> _extendedColumns;

		private System.Guid _id;
		private System.Int64 _timeStamp;
		private System.DateTime _date;
		private string _description_0;
		private string _description_1;
		private string _description_2;
		private string _description_3;
		private string _description_4;
		private System.Guid _daXStorePartnerId;
		private global::WELMEVEX.Galvitix.PocoContext.DaXStorePartner _daXStorePartner;
		private TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.DaXJobLogElement> _daXJobLogElements;
		private Translatable _description;

		#region INotifyPropertyChanged event
        private PropertyChangedEventHandler _propertyChanged;

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler current = _propertyChanged;
				PropertyChangedEventHandler original;
				do
				{
					original = current;
					PropertyChangedEventHandler combined = (PropertyChangedEventHandler)System.Delegate.Combine(original, value);
					current = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, combined, original);
				}
				while ((object)current != (object)original);
			}
			remove
			{
				PropertyChangedEventHandler current = _propertyChanged;
				PropertyChangedEventHandler original;
				do
				{
					original = current;
					PropertyChangedEventHandler reduced = (PropertyChangedEventHandler)System.Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, reduced, original);
				}
				while ((object)current != (object)original);
			}
		}
		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public DaXJobLog()
		{
			_id = System.Guid.NewGuid();
            var extensionMethod = this.GetType().GetMethod("OnConstructed", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (extensionMethod != null)
                extensionMethod.Invoke(this, null);
      
		}


        #region State

        /// <summary>
        /// Gets the current state of the change tracker
        /// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			get { return this.ChangeTracker.State; }
        }

        #endregion

		/// <summary>
		/// Metadata attached to the object
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false, Order = 99)]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public PocoMetadata Metadata
		{
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			get { return _metadata; }
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			set { _metadata = value; }
		}

		/// <summary>
		/// Stores extended columns
		/// </summary>

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Dictionary<string, object> ExtendedColumns
		{
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			get
			{
				// Create the instance if not exist
				if (_extendedColumns == null)
				{
					_extendedColumns = new Dictionary<string, object>();
				}
				return _extendedColumns;
			}
		}


		/// <summary>
		/// No documentation found
		/// </summary>

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public System.Guid Id
		{
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			get { return _id; }
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			set
			{
				if (_id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
						{
							throw new InvalidOperationException( Galvitix.PocoContext.Properties.Resources.ChangeTrackingKeyChangeException);
						}
					}

					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}


        /// <summary>
        /// Track the changes in this column
        /// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public System.Int64 TimeStamp
		{
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			get { return _timeStamp; }
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			set
			{
				if (_timeStamp != value)
				{
					this.ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
					_timeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}


		/// <summary>
		/// No documentation found.
		/// </summary>

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public System.DateTime Date
		{
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			get { return _date; }
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			set
			{
				if (_date != value)
				{
					_date = value;
					OnPropertyChanged("Date");
				}
			}
		}


		/// <summary>
		/// No documentation found.
		/// </summary>

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorDaXJobLogDescriptionLength__", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		public System.String Description_0 
		{
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			get { return _description_0; }
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			set 
			{
				if (_description_0 != value)
				{
          			_description_0 = value;
					OnPropertyChanged("Description_0");
				}
			}
		}


		/// <summary>
		/// No documentation found.
		/// </summary>

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorDaXJobLogDescriptionLength__", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		public System.String Description_1 
		{
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			get { return _description_1; }
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			set 
			{
				if (_description_1 != value)
				{
          			_description_1 = value;
					OnPropertyChanged("Description_1");
				}
			}
		}


		/// <summary>
		/// No documentation found.
		/// </summary>

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorDaXJobLogDescriptionLength__", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		public System.String Description_2 
		{
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			get { return _description_2; }
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			set 
			{
				if (_description_2 != value)
				{
          			_description_2 = value;
					OnPropertyChanged("Description_2");
				}
			}
		}


		/// <summary>
		/// No documentation found.
		/// </summary>

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorDaXJobLogDescriptionLength__", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		public System.String Description_3 
		{
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			get { return _description_3; }
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			set 
			{
				if (_description_3 != value)
				{
          			_description_3 = value;
					OnPropertyChanged("Description_3");
				}
			}
		}


		/// <summary>
		/// No documentation found.
		/// </summary>

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorDaXJobLogDescriptionLength__", MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		public System.String Description_4 
		{
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			get { return _description_4; }
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			set 
			{
				if (_description_4 != value)
				{
          			_description_4 = value;
					OnPropertyChanged("Description_4");
				}
			}
		}


		/// <summary>
		/// Foreign key for the DaXStorePartner
		/// </summary>

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[GuidValidator(Ruleset = "Graph")]
		[DataMember (EmitDefaultValue = false)]
		public System.Guid DaXStorePartnerId
		{
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		    get { return _daXStorePartnerId; }
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		    set
		    {
		        if (_daXStorePartnerId != value)
		        {
		            this.ChangeTracker.RecordOriginalValue("DAXStorePartnerId", _daXStorePartnerId);
		            if (!IsDeserializing)
		            {
		                if (this.DaXStorePartner != null)
		                {
		                    if (this.DaXStorePartner.Id != value)
		                    {
		                        this.DaXStorePartner = null;
		                    }
		                }
		            }
		            _daXStorePartnerId = value;
		            OnPropertyChanged("DAXStorePartnerId");
		        }
		    }
		}


		/// <summary>
		/// No documentation found.
		/// </summary>

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public global::WELMEVEX.Galvitix.PocoContext.DaXStorePartner DaXStorePartner
		{
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			get { return _daXStorePartner; }
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			set
			{
				if (!object.ReferenceEquals(_daXStorePartner, value))
				{
					var __previousValue = _daXStorePartner;
					_daXStorePartner = value;
					FixupDaXStorePartner(__previousValue);
					OnNavigationPropertyChanged("DAXStorePartner");
				}
			}
		}



		/// <summary>
		/// No documentation found.
		/// </summary>

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ObjectCollectionValidator(typeof(DaXJobLogElement), Ruleset = "Graph")]
		[DataMember(EmitDefaultValue = false)]
		public TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.DaXJobLogElement> DaXJobLogElements
		{
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			get
			{
				if (_daXJobLogElements == null)
				{
					_daXJobLogElements = new TrackableCollection<global::WELMEVEX.Galvitix.PocoContext.DaXJobLogElement>();
					_daXJobLogElements.CollectionChanged += FixupDaXJobLogElements;
				}
				return _daXJobLogElements;
			}
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			set
			{
				if (!ReferenceEquals(_daXJobLogElements, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException( Galvitix.PocoContext.Properties.Resources.ChangeTrackingSetCollectionException);
					}

					if (_daXJobLogElements != null)
					{
						_daXJobLogElements.CollectionChanged -= FixupDaXJobLogElements;
					}
					_daXJobLogElements = value;
					if (_daXJobLogElements != null)
					{
						_daXJobLogElements.CollectionChanged += FixupDaXJobLogElements;
					}
					OnNavigationPropertyChanged("DAXJobLogElements");
				}
			}
		}


		/// <summary>
		/// No documentation found.
		/// </summary>

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ITranslatable Description
		{
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			get 
			{ 
				if (_description == null)
				{
					_description = new Translatable<DaXJobLog>(
						this, 
						"Description", 
						aa => aa.Description_0,
						aa => aa.Description_1,
						aa => aa.Description_2,
						aa => aa.Description_3,
						aa => aa.Description_4	
						);
				}
				return _description;
			}
		}
		/// <summary>
		/// This method is called when a property is changed.
		/// </summary>
		/// <param name="propertyName">Name of the property</param>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void OnPropertyChanged(String propertyName)
		{
			if (ChangeTracker.State != ObjectState.Added)
			{
				if (ChangeTracker.State != ObjectState.Deleted)
				{
					ChangeTracker.State = ObjectState.Modified;
				}
			}

			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// This method is called when a navigation property is changed.
		/// </summary>
		/// <param name="propertyName">Name of the property</param>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        private ObjectChangeTracker _changeTracker;

		[DataMember(EmitDefaultValue = false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ObjectChangeTracker ChangeTracker
		{
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			get
			{
				if (_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;			
				}
				return _changeTracker;
			}
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}

        private bool _isDeserializing;

        /// <summary>
        /// Gets a value indicating if the object is currently being deserialized
        /// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing
        {
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			get { return _isDeserializing; }
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			private set { _isDeserializing = value; }
        }

        /// <summary>
        /// Called before deserialization starts
        /// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Called after deserialization is finished
        /// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        private bool _isSerializing;

        /// <summary>
        /// Gets a value indicating if the object is currently being serialized
        /// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected bool IsSerializing
        {
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			get { return _isSerializing; }
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			private set { _isSerializing = value; }
        }

        /// <summary>
        /// Called before serialization starts
        /// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        /// <summary>
        /// Called after serialization is finished
        /// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        /// <summary>
        /// Clears all navigation properties
        /// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			this.DaXStorePartner = null;
			DaXJobLogElements.Clear();

		}
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void FixupDaXStorePartner(DaXStorePartner previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (this.DaXStorePartner != null)
			{
				DaXStorePartnerId = this.DaXStorePartner.Id;
			}
			else
			{
				DaXStorePartnerId = System.Guid.Empty;
			}

			if ( this.ChangeTracker.ChangeTrackingEnabled )
			{
				if ( this.ChangeTracker.OriginalValues.ContainsKey("DAXStorePartner") && ReferenceEquals(this.ChangeTracker.OriginalValues["DAXStorePartner"], this.DaXStorePartner) )
				{
					this.ChangeTracker.OriginalValues.Remove("DAXStorePartner");
				}
				else
				{
					this.ChangeTracker.RecordOriginalValue("DAXStorePartner", previousValue);
				}
				if ( this.DaXStorePartner != null && !this.DaXStorePartner.ChangeTracker.ChangeTrackingEnabled )
				{
					this.DaXStorePartner.StartTracking();
				}
			}

		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupDaXJobLogElements(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
			if ( e.NewItems != null )
			{
				foreach ( global::WELMEVEX.Galvitix.PocoContext.DaXJobLogElement item in e.NewItems )
				{
					item.DaXJobLog = this;
					if ( this.ChangeTracker.ChangeTrackingEnabled )
					{
						if ( !item.ChangeTracker.ChangeTrackingEnabled )
						{
							item.StartTracking();
						}
						this.ChangeTracker.RecordAdditionToCollectionProperties("DAXJobLogElements", item);
					}
				}
			}

			if ( e.OldItems != null )
			{
				foreach ( global::WELMEVEX.Galvitix.PocoContext.DaXJobLogElement item in e.OldItems )
				{
					if ( ReferenceEquals(item.DaXJobLog, this) )
					{
						item.DaXJobLog = null;
					}
					if ( this.ChangeTracker.ChangeTrackingEnabled )
					{
						this.ChangeTracker.RecordRemovalFromCollectionProperties("DAXJobLogElements", item);
					}
				}
			}


        }

        #region Validation
        /// <summary>
        /// Validate an object to check if any Validation Rule has been violated.
        /// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
			return this.Validate(null, this.GetAllRulesets());
        }
        #endregion

        #region Queryable

        /// <summary>
        /// Search string to use for Search.
        /// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public string SearchQuery
        {
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
			get { return Properties.Resources.QRYDaXJobLog; }
        }
        #endregion
	}
}
