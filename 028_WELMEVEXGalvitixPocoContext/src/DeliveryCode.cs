namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System.Reflection;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Permissions;
    using WELMEVEX.Core;
    using WELMEVEX.Core.Common.Utils;
    using WELMEVEX.Core.Validation;
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
#if (SILVERLIGHT)
#else
    using System.Web.Configuration;
#endif
    using ServerConfigurationHelper;

    using WELMEVEX.Galvitix.PocoContext;

    /// <summary>
	/// This object represents the properties and methods of a DeliveryCode.
    /// </summary>  
    [MultiLanguage("Description")]
    [DataContract(IsReference = true)]
    [KnownType(typeof(TaxException))]    public class DeliveryCode : IObjectWithChangeTracker, IPoco, INotifyPropertyChanged, ISearchable
    {
        ///<summary>
		///Constructor
        ///</summary>  
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public DeliveryCode()
        {
   			_Id = System.Guid.NewGuid();
			// Calls the RelationshipsInitializePartial() if exist
			System.Reflection.MethodInfo inItRS = this.GetType().GetMethod("RelationshipsInitializePartial", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			if (inItRS != null)
			{
				var ret = inItRS.Invoke(this, null);
			}
        }
        public WELMEVEX.Core.Poco.ObjectState State
        {
            [ExcludeFromCodeCoverage]
            [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            get { return ChangeTracker.State; }
        }

        private PocoMetadata _Metadata;
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get { return this._Metadata; }
            set { this._Metadata = value; }
        }

		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> extendedColumns;
        ///<summary>
        /// Gets the Extended Columns dictionary. Can be used to store additional information on the Poco.
        ///</summary>
        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private Guid _Id;
        ///<summary>
        /// There are no comments for Id in the schema.
        ///</summary>           
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid Id
        {
            get { return _Id; }
            set
            {
                if (this._Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("A key cannot be changed because the object is being tracked.");
                        }
                    }
                    this._Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private long _TimeStamp;
        ///<summary>
        /// There are no comments for TimeStamp in the schema.
        ///</summary>           
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get { return _TimeStamp; }
            set
            {
                if (this._TimeStamp != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this._TimeStamp);
                    this._TimeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private string _Number;
        ///<summary>
        /// There are no comments for Number in the schema.
        ///</summary>           
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorDeliveryCodeNumberLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorDeliveryCodeNumberLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string Number
        {
            get { return _Number; }
            set
            {
                if (this._Number != value)
                {
                    this._Number = value;
                    OnPropertyChanged("Number");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private bool _IsActive;
        ///<summary>
        /// There are no comments for IsActive in the schema.
        ///</summary>           
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool IsActive
        {
            get { return _IsActive; }
            set
            {
                if (this._IsActive != value)
                {
                    this._IsActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private decimal _Amount;
        ///<summary>
        /// There are no comments for Amount in the schema.
        ///</summary>           
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(decimal), "0", RangeBoundaryType.Inclusive, "9999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorDeliveryCodeAmountOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public decimal Amount
        {
            get { return _Amount; }
            set
            {
                if (this._Amount != value)
                {
                    this._Amount = value;
                    OnPropertyChanged("Amount");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private string _Description_0;
        ///<summary>
        /// There are no comments for Description_0 in the schema.
        ///</summary>           
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorDeliveryCodeDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string Description_0
        {
            get { return _Description_0; }
            set
            {
                if (this._Description_0 != value)
                {
                    this._Description_0 = value;
                    OnPropertyChanged("Description_0");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private string _Description_1;
        ///<summary>
        /// There are no comments for Description_1 in the schema.
        ///</summary>           
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorDeliveryCodeDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string Description_1
        {
            get { return _Description_1; }
            set
            {
                if (this._Description_1 != value)
                {
                    this._Description_1 = value;
                    OnPropertyChanged("Description_1");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private string _Description_2;
        ///<summary>
        /// There are no comments for Description_2 in the schema.
        ///</summary>           
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorDeliveryCodeDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string Description_2
        {
            get { return _Description_2; }
            set
            {
                if (this._Description_2 != value)
                {
                    this._Description_2 = value;
                    OnPropertyChanged("Description_2");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private string _Description_3;
        ///<summary>
        /// There are no comments for Description_3 in the schema.
        ///</summary>           
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorDeliveryCodeDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string Description_3
        {
            get { return _Description_3; }
            set
            {
                if (this._Description_3 != value)
                {
                    this._Description_3 = value;
                    OnPropertyChanged("Description_3");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private string _Description_4;
        ///<summary>
        /// There are no comments for Description_4 in the schema.
        ///</summary>           
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorDeliveryCodeDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string Description_4
        {
            get { return _Description_4; }
            set
            {
                if (this._Description_4 != value)
                {
                    this._Description_4 = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private Guid? _TaxExceptionId;
        ///<summary>
        /// There are no comments for TaxExceptionId in the schema.
        ///</summary>           
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid? TaxExceptionId
        {
            get { return this._TaxExceptionId; }
            set
            {
                if (this._TaxExceptionId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TaxExceptionId", this._TaxExceptionId);
                    if (!IsDeserializing)
                    {
                        if (this.TaxException != null)
                        {
                            if (this.TaxException.Id != value)
                            {
                                this.TaxException = null;
                            }
                        }
                    }
                    this._TaxExceptionId = value;
                    OnPropertyChanged("TaxExceptionId");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private string _LegacyTaxCode;
        ///<summary>
        /// There are no comments for LegacyTaxCode in the schema.
        ///</summary>           
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorDeliveryCodeLegacyTaxCodeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [IgnoreNulls]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string LegacyTaxCode
        {
            get { return _LegacyTaxCode; }
            set
            {
                if (this._LegacyTaxCode != value)
                {
                    this._LegacyTaxCode = value;
                    OnPropertyChanged("LegacyTaxCode");
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private TaxException _TaxException;
        ///<summary>
        /// There are no comments for TaxException in the schema.
        ///</summary>           
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public TaxException TaxException
        {
            get { return this._TaxException; }
            set
            {
                if (!object.ReferenceEquals(this._TaxException, value))
                {
                    var previousValue = this._TaxException;
                    this._TaxException = value;
                    FixupTaxException(previousValue);
                    OnNavigationPropertyChanged("TaxException");
                }
            }
        }

        ///<summary>
        /// Gets the Translate-able Description poco detail.
        ///</summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ITranslatable Description
        {
             get {
                if(_Description == null)
                {
                    _Description = new Translatable<DeliveryCode>(this, "Description", p => p.Description_0, p => p.Description_1, p => p.Description_2, p => p.Description_3, p => p.Description_4);
                }
                return _Description;
            }
        
        }


        #region IObjectWithChangeTracker, INotifyPropertyChanged Members

        ///<summary>
        /// Occurs when a property value changes.
        ///</summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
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

        ///<summary>
        /// Occurs when a property value changes.
        ///</summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        [field: GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion IPocoNotifyPropertyChanged

        #region IObjectWithChangeTracker Members

        ///<summary>
        /// Gets or sets the change tracking manager for this object.
        ///</summary>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
        {
            [ExcludeFromCodeCoverage]
            [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            [ExcludeFromCodeCoverage]
            [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

        ///<summary>
        /// Handles the event when the object state changes.
        ///</summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion

        /// <summary>
        ///  Gets a value that represents whether or not the object is in the process of being
        ///  deserialized.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }

        ///<summary>
        /// Implements the OnDeserializing method.
        ///</summary>
        [OnDeserializing]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        ///<summary>
        /// Implements the OnDeserialized method.
        ///</summary>
        [OnDeserialized]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        ///  Gets a value that represents whether or not the object is in the process of being
        ///  serialized.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }

        ///<summary>
        /// Places the object into a state where it can be serialized.
        ///</summary>
        [OnSerializing]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        ///<summary>
        /// Restores the object states after serialization has completed.
        ///</summary>
        [OnSerialized]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        ///<summary>
        /// Clears out all associated navigation properties.
        ///</summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.TaxException = null;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupTaxException(TaxException previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.TaxException != null)
            {
                this.TaxExceptionId = this.TaxException.Id;
            }
            else if (!skipKeys)
            {
                this.TaxExceptionId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                
                if (ChangeTracker.OriginalValues.ContainsKey("TaxException")
                    && (ChangeTracker.OriginalValues["TaxException"] == this.TaxException))
                {
                    ChangeTracker.OriginalValues.Remove("TaxException");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TaxException", previousValue);
                }
                if (this.TaxException != null)
                {
                    if (!this.TaxException.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.TaxException.StartTracking();
                    }
                }
            }
        }

        ///<summary>
        /// Validate the current Poco entity
        ///</summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate<DeliveryCode>(this, null, IPocoExtension.GetAllRulesets<DeliveryCode>(this));
        }

        #region ISearchable Members

        ///<summary>
        /// Gets a value that represents the search query.
        ///</summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return "select i => i.Description_0";
            }
        }
        #endregion


        #region Translatable

        [field: GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private Translatable _Description;

        #endregion
    }
}
