using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext
{
	/// <summary>
	/// There are no comments for WELMEVEX.Acomba.PocoContext.OrderSetup in the schema.
	/// </summary>
    [DataContract(IsReference = true)]
    public class OrderSetup: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {	
        private PocoMetadata _metadata;
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
		private Guid _id;
		private long _timeStamp;
		private bool _isOrderFullyCharged;
        private event PropertyChangedEventHandler _propertyChanged;
		private ObjectChangeTracker _changeTracker;
		[NonSerialized]
        private bool _isDeserializing;
        [NonSerialized]
        private bool _isSerializing;

        #region Constructors
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public OrderSetup()
        {
            
            _id = Guid.NewGuid();

            var validatingMethod = this.GetType().GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.Public);
            if (validatingMethod != null)
            {
                validatingMethod.Invoke(this, null);
            }
        }

        #endregion

 		#region ObjectState Helpers

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State { get { return ChangeTracker.State; } }

		#endregion
		
		#region Indexer

		#endregion

        #region Fields
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
       [DataMember(EmitDefaultValue = false, Order = 99)]
	   public PocoMetadata Metadata
       {
            get { return _metadata; }
            set { _metadata = value; }
        }
        #endregion
		
		#region Extendable Properties

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get { return extendedColumns ?? (this.extendedColumns = new Dictionary<string, object>()); }
        }

        #endregion

       
		#region Scalar Properties

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Guid Id
        {   
            get { return _id; }

            set
            {
                if(_id != value)
                {
					if(ChangeTracker.ChangeTrackingEnabled) 
					{
						if(ChangeTracker.State != ObjectState.Added) 
						{
							throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
						}
					}
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {   
            get { return _timeStamp; }

            set
            {
                if(_timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
                    _timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
		
		#region Associations
        #endregion

        #endregion
		
		#region Scalar Nullable Properties

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsOrderFullyCharged
        {
            get { return _isOrderFullyCharged; }

            set
            {
                if (_isOrderFullyCharged != value)
                {
                    _isOrderFullyCharged = value;
                    OnPropertyChanged("IsOrderFullyCharged");
                }
            }
        }

		#endregion

		#region ChangeTracking
        
        #region INotifyPropertyChanged Members

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                ChangeTracker.State = ObjectState.Modified;
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        #endregion
        
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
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

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
		#endregion

        #region Serialization Handling

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

		[OnDeserializing]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

		[OnDeserialized]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
        }

		[OnSerializing]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

		[OnSerialized]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        #endregion
		
		#region Association Fixup

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
        }

		#endregion
		
		#region Validation
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return this.Validate<OrderSetup>(null, this.GetAllRulesets());
        }
		#endregion

        #region ISearchable Members

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get { return ""; }
        }

        #endregion
    }

}
