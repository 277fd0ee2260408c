using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
    [DataContract(IsReference=true)]
    [KnownType(typeof(EMailOperation))]
    [KnownType(typeof(Contact))]
    [KnownType(typeof(EnumLookup))]
    public class Email : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged {
        #region private fields
        private PocoMetadata _metadata;
        [DataMember(EmitDefaultValue = false)] private Dictionary<string,object> extendedColumns;
    	private Guid _id;
    	private long _timeStamp;
    	private Guid _contactId;
    	private int _sequence;
    	private string _typeId;
    	private string _address;
    	private Contact _contact;
		private EnumLookup _type;
    	private TrackableCollection<EMailOperation> _eMailOperations;

        #endregion
        #region Constructor
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Email()
        {
            _id = System.Guid.NewGuid();
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod("WELMEVEX_PocoPartial", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (methodInfo != null)
            {
               object result = methodInfo.Invoke(this, null);
            }

		}
        #endregion
		#region Object State

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectState State
        {
			get { return this.ChangeTracker.State; }
		}
		#endregion
		#region Metadata
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata
        {
            get { return this._metadata; }
            set { this._metadata = value; }
        }
        #endregion
        #region Extended Properties
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get 
            {
                // Wait to allocate memory for empty extended columns.
                if (this.extendedColumns == null)
                {
                    this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns; 
            }
        }
        #endregion

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
		public Guid Id
		{
            get { return this._id; }
            set
            {
                if (this._id != value)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                    	if(this.ChangeTracker.State != ObjectState.Added) 
						{
                            throw new InvalidOperationException("EntitysKeysMustNotBeChanged");
                        }
                    }
                    this._id = value;
                    OnPropertyChanged("Id");
                }
            }
		}
        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public long TimeStamp
        {
            get { return this._timeStamp; }
            set
            {
                if (this._timeStamp != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
                    this._timeStamp = value;
                    OnPropertyChanged("TimeStamp");
	            }
	        }
		}
        [GuidValidator(Ruleset = "Graph")]
        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Guid ContactId
        {
            get { return this._contactId; }
            set
            {
                if (this._contactId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("ContactId", _contactId);
                    if (!IsDeserializing)
                    {
		            	if(this.Contact != null)
		            	{
                    	if (this.Contact.Id != value)
		            		{
		            			this.Contact = null;
		            		}
		            	}
                    }
                    this._contactId = value;
                    OnPropertyChanged("ContactId");
	            }
	        }
		}
        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public int Sequence
        {
            get { return this._sequence; }
            set
            {
                if (this._sequence != value)
                {
                    this._sequence = value;
                    OnPropertyChanged("Sequence");
	            }
	        }
		}
        [NotNullValidator(MessageTemplateResourceName = "ErrorEmailTypeIdLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorEmailTypeIdLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string TypeId
        {
            get { return this._typeId; }
            set
            {
                if (this._typeId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TypeId", _typeId);
                    if (!IsDeserializing)
                    {
		            	if(this.Type != null)
		            	{
                    	if (this.Type.EnumId != value)
		            		{
		            			this.Type = null;
		            		}
		            	}
                    }
                    this._typeId = value;
                    OnPropertyChanged("TypeId");
	            }
	        }
		}
        [EmailAddressValidator(Tag = "", MessageTemplateResourceName = "ErrorEmailAddressLength", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorEmailAddressLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [NotNullValidator(MessageTemplateResourceName = "ErrorEmailAddressLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        public string Address
        {
            get { return this._address; }
            set
            {
                if (this._address != value)
                {
                    this._address = value;
                    OnPropertyChanged("Address");
	            }
	        }
		}
        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Contact Contact
        {
            get { return this._contact; }
            set
            {
                if (!ReferenceEquals(this._contact, value))
                {
                    var previousValue = this._contact;
                    this._contact = value;
                    nombre_propiedad(previousValue);
                    OnNavigationPropertyChanged("Contact");
	            }
	        }
		}
        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public EnumLookup Type
		{
			get { return this._type; }
            set
            {
                if (!ReferenceEquals(this._type , value))
                {
    				var previousValue = this._type;
					this._type = value;
                    nombre_propiedad(previousValue);
                    OnNavigationPropertyChanged("Type");
				}
            }
		}
		[ObjectCollectionValidator(typeof(EMailOperation), Ruleset="Graph")]
        [DataMember(EmitDefaultValue = false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public TrackableCollection<EMailOperation> EMailOperations
        {
            get
            {
                if (this._eMailOperations == null)
                {
                    this._eMailOperations = new TrackableCollection<EMailOperation>();
                    this._eMailOperations.CollectionChanged += details_EMailOperations_CollectionChanged;
                }
                return this._eMailOperations;
            }
            set
            {
                if (!ReferenceEquals(this._eMailOperations, value))
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled) 
                    {
                        throw new InvalidOperationException("Nu pot asigna o noua coleqtie decizionala...");
                    }
                    if (this._eMailOperations != null)
                    {
                        this._eMailOperations.CollectionChanged -= details_EMailOperations_CollectionChanged;
                    }
                    this._eMailOperations = value;
                    if (this._eMailOperations != null)
                    {
                        this._eMailOperations.CollectionChanged += details_EMailOperations_CollectionChanged;
                    }
                    OnNavigationPropertyChanged("EMailOperations");
                }
            }
        }

        #region ChangeTracking
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }

            if (this._propertyChanged != null)
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
            if (this._propertyChanged != null)
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
        #region INotifyPropertyChanged Members
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { this._propertyChanged += value; }
            remove { this._propertyChanged -= value; }
        }
        #endregion

        [System.NonSerialized]
        private PropertyChangedEventHandler _propertyChanged;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectChangeTracker ChangeTracker 
        { 
            get 
            { 
                if (this._changeTracker == null)
                {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this._changeTracker; 
            }
            set
            {
                if (this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this._changeTracker = value;
                if(this._changeTracker != null)
                {               
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        [System.NonSerialized]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private ObjectChangeTracker _changeTracker;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        #region ObjectState Management

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected bool IsDeserializing
		{
            get { return this._isDeserializing; }
			private set { this._isDeserializing = value; }
        }

        [System.NonSerialized]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private bool _isDeserializing = false;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get { return this._isSerializing; }
            private set { this._isSerializing = value; }
        }

        [System.NonSerialized]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private bool _isSerializing = false;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
		{
			this.Contact = null;
			this.Type = null;
			this.EMailOperations.Clear();
		}
		#endregion
		#endregion
		#region Association Fixup
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void nombre_propiedad(Contact previousValue)
        {
            if (this.IsDeserializing) 
            {
                return;
            }
            if (previousValue != null && previousValue.Emails.Contains(this))
            {
                previousValue.Emails.Remove(this);
            }
            if (this.Contact != null)
            {
            	if (!this.Contact.Emails.Contains(this))
                {
                    this.Contact.Emails.Add(this);
                }
                // Keep the foreign key in sync
                ContactId = this.Contact.Id;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled) 
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Contact") 
                    && (this.ChangeTracker.OriginalValues["Contact"] == this.Contact))
                {
                    // Original value is the same as new value (no real change)
                    this.ChangeTracker.OriginalValues.Remove("Contact");
                } else {
				    this.ChangeTracker.RecordOriginalValue("Contact", previousValue);
                }
                if (this.Contact != null && !this.Contact.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Contact.StartTracking();
                }
            }
    	}
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void nombre_propiedad(EnumLookup previousValue)
        {
            if (this.IsDeserializing) 
            {
                return;
            }
            if (this.Type != null)
            {
                this.TypeId = this.Type.EnumId;
            } else {
				this.TypeId = string.Empty;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled) 
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Type") 
                    && (this.ChangeTracker.OriginalValues["Type"] == this.Type))
                {
                    // Original value is the same as new value (no real change)
            		this.ChangeTracker.OriginalValues.Remove("Type");
                } else {
            		this.ChangeTracker.RecordOriginalValue("Type", previousValue);
                }

                if (this.Type != null && !this.Type.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Type.StartTracking();
                }
            }
    	}

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void details_EMailOperations_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing) 
            {
                return;
            }
            if(e.NewItems != null)
            {
              	foreach (EMailOperation item in e.NewItems)
            	{
                    item.Email = this;

                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
			            this.ChangeTracker.RecordAdditionToCollectionProperties("EMailOperations", item);
                    }
            	}
            }
            if (e.OldItems != null)
            {
              	foreach (EMailOperation item in e.OldItems)
            	{
					if(item.Email == this)
                    {
	            		item.Email = null;
                    }
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
			            this.ChangeTracker.RecordRemovalFromCollectionProperties("EMailOperations", item);
                    }
            	}
            }
        }
        #endregion

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string SearchQuery
        { 
            get
			{
				return "SELECT Account_IDProv FROM anemails WHERE Account_IDProv = @p1 ORDER BY Account_Nombre";
			}
        }
    }
}
