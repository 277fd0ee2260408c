using System;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using WELMEVEX.Galvitix.PocoContext.Properties;
namespace WELMEVEX.Galvitix.PocoContext
{
	/// <summary>
	/// The POCO class for the 'Carrier' entity.
	/// </summary>
	[DataContract(IsReference = true)]
    [MultiLanguageAttribute("Description")]
	public class Carrier : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Carrier"/> class.
		/// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Carrier()
		{
			_Id = Guid.NewGuid();
			MethodInfo initializeMethod = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
			if (initializeMethod != null)
				initializeMethod.Invoke(this, null);
		}

		/// <summary>
		/// Gets the current state of the entity.
		/// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}

		#region Primitive Properties

        /// <summary>
        /// Metadata property
        /// </summary>		
		private WELMEVEX.Core.Poco.PocoMetadata _metadata;
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public WELMEVEX.Core.Poco.PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }
        
		[DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> _extendedColumns;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
	        get	
	        {
                if (_extendedColumns == null) _extendedColumns = new Dictionary<string, object>(); 
                return _extendedColumns; 
	        }
        }
		/// <summary>
		/// Id property
		/// </summary>		
		private System.Guid _Id;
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
                            throw new InvalidOperationException(@"Id");
                    }
                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

		/// <summary>
		/// TimeStamp property
		/// </summary>		
		private long _TimeStamp;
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
                     ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
                    _TimeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }

		/// <summary>
		/// Number property
		/// </summary>		
		private string _Number;
        
        
        
        
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorCarrierNumberLength__")]
        public string Number
        {
            get { return _Number; }
            set
            {
                if (_Number != value)
                {
                    _Number = value;
                    OnPropertyChanged("Number");
                }
            }
        }

		/// <summary>
		/// Description property
		/// </summary>		
		private string _Description_0;
        
        
        
        
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorCarrierDescriptionLength__")]
        public string Description_0
        {
            get { return _Description_0; }
            set
            {
                if (_Description_0 != value)
                {
                    _Description_0 = value;
                    OnPropertyChanged("Description_0");
                }
            }
        }

		/// <summary>
		/// Description property
		/// </summary>		
		private string _Description_1;
        
        
        
        
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorCarrierDescriptionLength__")]
        public string Description_1
        {
            get { return _Description_1; }
            set
            {
                if (_Description_1 != value)
                {
                    _Description_1 = value;
                    OnPropertyChanged("Description_1");
                }
            }
        }

		/// <summary>
		/// Description property
		/// </summary>		
		private string _Description_2;
        
        
        
        
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorCarrierDescriptionLength__")]
        public string Description_2
        {
            get { return _Description_2; }
            set
            {
                if (_Description_2 != value)
                {
                    _Description_2 = value;
                    OnPropertyChanged("Description_2");
                }
            }
        }

		/// <summary>
		/// Description property
		/// </summary>		
		private string _Description_3;
        
        
        
        
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorCarrierDescriptionLength__")]
        public string Description_3
        {
            get { return _Description_3; }
            set
            {
                if (_Description_3 != value)
                {
                    _Description_3 = value;
                    OnPropertyChanged("Description_3");
                }
            }
        }

		/// <summary>
		/// Description property
		/// </summary>		
		private string _Description_4;
        
        
        
        
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorCarrierDescriptionLength__")]
        public string Description_4
        {
            get { return _Description_4; }
            set
            {
                if (_Description_4 != value)
                {
                    _Description_4 = value;
                    OnPropertyChanged("Description_4");
                }
            }
        }
		/// <summary>
		/// Translatable Dynamic (all cultures) Property.
		/// </summary>
        private ITranslatable _Description;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ITranslatable Description
        {
            get
            {
                return _Description ?? (_Description = new Translatable<Carrier>(this, @"Description", new Func<Carrier, string>[]
                {
                    carrier => carrier.Description_0,
                    carrier => carrier.Description_1,
                    carrier => carrier.Description_2,
                    carrier => carrier.Description_3,
                    carrier => carrier.Description_4
                }));
            }
        }

		#endregion

		#region Change Tracking

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Event raised when a property on this object has been changed.
		/// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}

		private event PropertyChangedEventHandler _propertyChanged;

		/// <summary>
		/// Raises the PropertyChanged event.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnPropertyChanged(String propertyName)
		{
			if (ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added && ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Deleted)
				ChangeTracker.State = WELMEVEX.Core.Poco.ObjectState.Modified;
			if (_propertyChanged != null)
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Raises the PropertyChanged event for a navigation property without changing the entity state.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (_propertyChanged != null)
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion

		/// <summary>
		/// Change Tracker Object for this entity.
		/// </summary>
		private WELMEVEX.Core.Poco.ObjectChangeTracker _changeTracker;

		/// <summary>
		/// Gets or sets the change tracker related to the current entity.
		/// </summary>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public WELMEVEX.Core.Poco.ObjectChangeTracker ChangeTracker
		{
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new WELMEVEX.Core.Poco.ObjectChangeTracker();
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

		/// <summary>
		/// Handles the ObjectStateChanging event of the ChangeTracker control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="WELMEVEX.Core.Poco.ObjectStateChangingEventArgs"/> instance containing the event data.</param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == WELMEVEX.Core.Poco.ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}

		/// <summary>
		/// Gets a value indicating whether this entity is being deserialized.
		/// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing { get; private set; }

		/// <summary>
		/// Called when Deserializing.
		/// </summary>
		/// <param name="context">The context.</param>
        [OnDeserializing]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		/// <summary>
		/// Called when Deserialized.
		/// </summary>
		/// <param name="context">The context.</param>
        [OnDeserialized]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}
		/// <summary>
		/// Gets a value indicating whether this entity is being serialized.
		/// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsSerializing { get; private set; }

		/// <summary>
		/// Called when Serializing.
		/// </summary>
		/// <param name="context">The context.</param>
        [OnSerializing]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}

		/// <summary>
		/// Called when Serialized.
		/// </summary>
		/// <param name="context">The context.</param>
        [OnSerialized]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}
        #endregion

		#region ChangeTracking Methods

		/// <summary>
		/// Clears the navigation properties when the entity is deleted.
		/// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
		}

		#endregion

        #region ValidationCenter Methods

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }
        #endregion

		#region ISearchable Members
	    /// <summary>
		/// The query used when Searching the WELMEVEX Server.
		/// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string SearchQuery
		{
			get { return @"http://entityserver.example/EntityService.svc/Carrier()"; }
		}
		#endregion
        
	
    }
}
