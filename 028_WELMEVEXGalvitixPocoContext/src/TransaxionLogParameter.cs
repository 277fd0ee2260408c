using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Threading;
using WELMEVEX.Galvitix.PocoContext.Metrics;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using WELMEVEX.Core.Common.Utils;
using System.Runtime.Serialization;

namespace WELMEVEX.Galvitix.PocoContext
{
	/// <summary>
	///<para> 
	/// POCO class for the TransaxionLogParameter entity
	///</para>	
	/// </summary>
    [DataContract(IsReference = true)]
    public class TransaxionLogParameter : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {

		#region Local Variables

        PocoMetadata _Metadata;
        [DataMember(EmitDefaultValue = false)]
        Dictionary<string, object> _ExtendedColumns;

        Guid _Id;
		long _TimeStamp;
		string _OperationType;
		bool _IsActive;
        public SysEnumPair DisplayOperationType
        {
            get
            {
                return SysEnumBase<TransaxionLogOperationType>.Items.FirstOrDefault(o => o.WorkingValue == OperationType);
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor 
        /// </summary>
        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public TransaxionLogParameter()
        { 
            _Id = Guid.NewGuid();
            //Call OnCreated method
            var method = GetType().GetMethod("OnCreated", BindingFlags.Instance | BindingFlags.Public);
            if (method != null)
                method.Invoke(this, null);
        }

        #endregion

		#region Properties

        /// <summary>
        /// State of this TransaxionLogParameter instance.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State { get { return this.ChangeTracker.State; } }

		/// <summary>
		/// Gets or sets the metadata of this instance.
		/// </summary>
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get { return _Metadata; }
            set { _Metadata = value; }
        } 

		/// <summary>
		/// Gets and lazy-loads the ExtendedColumns dictionary.
		/// </summary>
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (this._ExtendedColumns == null)
                {
                    this._ExtendedColumns = new Dictionary<string, object>();
                }
                return this._ExtendedColumns;
            }
        }


        /// <summary>
        ///<para> 
        /// the Id column on the TransaxionLogParameter table
        ///</para>		
        ///<para> 
        /// Db type: Guid, Nullable: False
        ///</para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public  Guid Id
        {
            get { return _Id; }
            set
            {
                if (_Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                            throw new InvalidOperationException("Cannot modify identifying properties.");
                    }
                    _Id = value; 
                    OnPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        ///<para> 
        /// the TimeStamp column on the TransaxionLogParameter table
        ///</para>		
        ///<para> 
        /// Db type: Int64, Nullable: False
        ///</para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public  long TimeStamp
        {
            get { return _TimeStamp; }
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
        /// <summary>
        ///<para> 
        /// the OperationType column on the TransaxionLogParameter table
        ///</para>		
        ///<para> 
        /// Db type: String, Nullable: False
        ///</para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
		[NotNullValidator(MessageTemplateResourceName = "ErrorTransaxionLogParameterOperationTypeLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))] 
		[StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorTransaxionLogParameterOperationTypeLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]   
		public  string OperationType
        {
            get { return _OperationType; }
            set
            {
                if (_OperationType != value)
                {
                    _OperationType = value; 
                    OnPropertyChanged("OperationType");
                }
            }
        }

        /// <summary>
        ///<para> 
        /// the IsActive column on the TransaxionLogParameter table
        ///</para>		
        ///<para> 
        /// Db type: Boolean, Nullable: False
        ///</para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public  bool IsActive
        {
            get { return _IsActive; }
            set
            {
                if (_IsActive != value)
                {
                    _IsActive = value; 
                    OnPropertyChanged("IsActive");
                }
            }
        }

        #endregion

		#region Change Tracking

        /// <summary>
        /// Called when a property has changed.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
		{
			// When the state is not added or deleted,
			// set the state to modified
			if (ChangeTracker.State != ObjectState.Added &&
				ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}

			// Raise the PropertyChangedevent using PropertyChanged event
			if (this._PropertyChanged != null)
			{
				// Raise the event
				_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// Called when a related entity has changed.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
		{

			// Raise the PropertyChangedevent using PropertyChanged event
			if (this._PropertyChanged != null)
			{
				// Raise the event
				_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// Event to subscribe to for changes to properties on this instance
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler = _PropertyChanged;
                PropertyChangedEventHandler newHandler;

                do
                {
                    newHandler = handler;
                    PropertyChangedEventHandler modified = (PropertyChangedEventHandler)Delegate.Combine(newHandler, value);
                    handler = Interlocked.CompareExchange(ref _PropertyChanged, modified, newHandler);
                } while (handler != newHandler);
            }
            remove
            {
                PropertyChangedEventHandler handler = _PropertyChanged;
                PropertyChangedEventHandler newHandler;

                do
                {
                    newHandler = handler;
                    PropertyChangedEventHandler modified = (PropertyChangedEventHandler)Delegate.Remove(newHandler, value);
                    handler = Interlocked.CompareExchange(ref _PropertyChanged, modified, newHandler);
                } while (handler != newHandler);
            }
        }
        [NonSerialized]
        private PropertyChangedEventHandler _PropertyChanged;
        ObjectChangeTracker _ChangeTracker;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (this._ChangeTracker == null)
                {
                    this._ChangeTracker = new ObjectChangeTracker();
                    this._ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this._ChangeTracker;
            }
            set
            {
                if (this._ChangeTracker != null)
                {
                    this._ChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this._ChangeTracker = value;
                if (this._ChangeTracker != null)
                {
                    this._ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        /// <summary>
        /// Change-tracking helper method
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion

        #region ComplexTypes
        #endregion

        #region Methods

        /// <summary>
        /// Method to determine if the instance is deserializing. Inheriting types need to use protected access.
        /// </summary> 
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }
		
		/// <summary>
		/// OnDeserializing event handler.
		/// </summary>
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

		/// <summary>
		/// OnDeserialized event handler.
		/// </summary>
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }


        /// <summary>
        /// Method to determine if the instance is serializing. Inheriting types need to use protected access.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }
		
		/// <summary>
		/// OnSerializing event handler.
		/// </summary>
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }

		/// <summary>
		/// OnSerialized event handler.
		/// </summary>
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		virtual protected void ClearNavigationProperties()
        {
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }

        #endregion

        #region POCO Search
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery { get { return @"op"; } }

        #endregion


    }
}
