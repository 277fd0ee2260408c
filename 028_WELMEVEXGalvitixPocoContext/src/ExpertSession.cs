namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Poco;
    using System.Linq.Expressions;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using WELMEVEX.Core.Poco.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using WELMEVEX.Galvitix.PocoContext.Properties;

    [HasSelfValidation()]
    [DataContract(IsReference = true)]
    public class ExpertSession : IObjectWithChangeTracker, INotifyPropertyChanged, IPoco, ISearchable
    {
        #region Primitive Properties

        private PocoMetadata _Metadata;
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ExpertSession()
        {
            this._id = Guid.NewGuid();
            MethodInfo partialConstructor = this.GetType().GetMethod("PartialConstructor", BindingFlags.Public | BindingFlags.Instance);
            if (partialConstructor != null)
            {
                object result = partialConstructor.Invoke(this, null);
            }
        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                return this.ChangeTracker.State;
            }
        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata
        {
            get { return this._Metadata; }
            set { this._Metadata = value; }
        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (this.extendedColumns == null)
                    this.extendedColumns = new Dictionary<string, object>();
                return this.extendedColumns;
            }
        }

        private Guid _id;
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid Id
        {
            get
            {
                return _id;
            }

            set
            {
                if (this._id != value)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled && this.ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                            
                    this._id = value;
                    this.OnPropertyChanged("Id");
                
                }
            }
        }

        private long _TimeStamp;
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get
            {
                return _TimeStamp;
            }

            set
            {
                if (this._TimeStamp != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this._TimeStamp);
                    this._TimeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                
                }
            }
        }

        private DateTime _StartDate;
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public DateTime StartDate
        {
            get
            {
                return _StartDate;
            }

            set
            {
                if (this._StartDate != value)
                {
                    this._StartDate = value;
                    this.OnPropertyChanged("StartDate");
                
                }
            }
        }

        private DateTime _EndDate;
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public DateTime EndDate
        {
            get
            {
                return _EndDate;
            }

            set
            {
                if (this._EndDate != value)
                {
                    this._EndDate = value;
                    this.OnPropertyChanged("EndDate");
                
                }
            }
        }

        private string _Description;
        [IgnoreNulls()]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorExpertSessionDescriptionLength__")]
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string Description
        {
            get
            {
                return _Description;
            }

            set
            {
                if (this._Description != value)
                {
                    this._Description = value;
                    this.OnPropertyChanged("Description");
                
                }
            }
        }

        #endregion

        #region Change Tracking

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Change tracking is enabled by default on PocoObjects but you can turn off change tracking for this particular object to improve performance
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion

        #region Methods

        #region Serialization/Deserialization (Don't change)

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;

        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }

        [OnSerializing]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [OnSerialized]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        #endregion

        #region Navigation Methods (Don't change)

        /// <summary>
        /// Clears out all of the navigation properties (go to 1 level only)
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

		#region Validation (Don't change)

		[ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate<ExpertSession>(null, this.GetAllRulesets<ExpertSession>());
        }

		#region Autocomplete (Don't change)

		[ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return "fRlXexGqk0s2K0I6Gdwquw==";
            }
        }

		#endregion

		#endregion

		#endregion

		#region Metadata

		#region Validation

		// Self validation rules
		[SelfValidation()]
        public void SelfValidation(ValidationResults validationResults)
        {
            if (StartDate >= EndDate) { validationResults.AddNewResult(Resources.ErrorStartDateGreaterThanEndDateExist, this, p => p.StartDate); }
            if (StartDate >= EndDate) { validationResults.AddNewResult(Resources.ErrorStartDateGreaterThanEndDateExist, this, p => p.EndDate); }
        }

		#endregion

        #endregion
    }
}
