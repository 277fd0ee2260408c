using WELMEVEX.Core.Common;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Principal;
using WELMEVEX.Core.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
    [KnownType(typeof(TaxCalculation))]
	[KnownType(typeof(TaxException))]
	[DataContract(IsReference=true)]
    public class TaxExceptionLine : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
		#region Constructor

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public TaxExceptionLine()
		{
			_id = System.Guid.NewGuid();
			MethodInfo initializer = GetType().GetMethod("InitializeMethodPlaceholder", BindingFlags.Instance | BindingFlags.Public);
			if (initializer != null)
			{
				initializer.Invoke(this, null);
			}
		}

		#endregion Constructor

		#region Primitive Properties

		private PocoMetadata _metadata;
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false, Order = 99)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public PocoMetadata Metadata
		{
			get
			{
				return _metadata;
			}
			set
			{
				 _metadata = value;
			}
		}

		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> extendedColumns;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

		private System.Guid _id;
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Guid Id
		{
			get
			{
				return _id;
			}
			set
			{
				if (_id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
						{
							throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
						}
					}
					
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}

		private Int64 _timeStamp;
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Int64 TimeStamp
		{
			get
			{
				return _timeStamp;
			}
			set
			{
				if (_timeStamp != value)
				{
					ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
					_timeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}

		private System.Guid _taxExceptionId;
		[ExcludeFromCodeCoverage]
		[GuidValidator(Ruleset = "Graph")]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Guid TaxExceptionId
		{
			get
			{
				return _taxExceptionId;
			}
			set
			{
				if (_taxExceptionId != value)
				{
					ChangeTracker.RecordOriginalValue("TaxExceptionId", _taxExceptionId);
					if (!IsDeserializing)
					{
						if (TaxException != null)
						{
							if (TaxException.Id != value)
							{
								TaxException = null;
							}
						}
					}
					_taxExceptionId = value;
					OnPropertyChanged("TaxExceptionId");
				}
			}
		}

		private System.Guid _taxCalculationId;
		[ExcludeFromCodeCoverage]
		[GuidValidator(Ruleset = "Graph")]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Guid TaxCalculationId
		{
			get
			{
				return _taxCalculationId;
			}
			set
			{
				if (_taxCalculationId != value)
				{
					ChangeTracker.RecordOriginalValue("TaxCalculationId", _taxCalculationId);
					if (!IsDeserializing)
					{
						if (TaxCalculation != null)
						{
							if (TaxCalculation.Id != value)
							{
								TaxCalculation = null;
							}
						}
					}
					_taxCalculationId = value;
					OnPropertyChanged("TaxCalculationId");
				}
			}
		}

		#endregion Primitive Properties

		#region Navigation Properties

		private TaxCalculation _taxCalculation;
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public TaxCalculation TaxCalculation
		{
			get
			{
				return _taxCalculation;
			}
			set
			{
				if (!ReferenceEquals(_taxCalculation, value))
				{
					var previousValue = _taxCalculation;
					_taxCalculation = value;
					FixupTaxCalculation(previousValue);
					OnNavigationPropertyChanged("TaxCalculation");
				}
			}
		}

		private TaxException _taxException;
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public TaxException TaxException
		{
			get
			{
				return _taxException;
			}
			set
			{
				if (!ReferenceEquals(_taxException, value))
				{
					var previousValue = _taxException;
					_taxException = value;
					FixupTaxException(previousValue);
					OnNavigationPropertyChanged("TaxException");
				}
			}
		}

		#endregion Navigation Properties

		#region ChangeTracking

        #region ObjectState

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        #endregion

		#region INotifyPropertyChanged Members
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added &&
                ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }

            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
		
		#endregion
		#region IObjectWithChangeTracker Members
		
		private ObjectChangeTracker _changeTracker;
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}

		#endregion

		#region Serialization Methods

		private bool _isDeserializing;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

		private bool _isSerializing;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
        }

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

		#endregion

		#region Association Fixup

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            TaxCalculation = null;
            TaxException = null;
        }

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupTaxCalculation(TaxCalculation previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (TaxCalculation != null)
            {
                TaxCalculationId = TaxCalculation.Id;
            }
            else
            {
                TaxCalculationId = System.Guid.Empty;
            }
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("TaxCalculation") 
                    && (ChangeTracker.OriginalValues["TaxCalculation"] == TaxCalculation))
                {
                    ChangeTracker.OriginalValues.Remove("TaxCalculation");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TaxCalculation", previousValue);
                }
                if (TaxCalculation != null)
                {
                    if (!TaxCalculation.ChangeTracker.ChangeTrackingEnabled)
                    {
                        TaxCalculation.StartTracking();
                    }
                }
            }
        }

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupTaxException(TaxException previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null)
            {
                if (previousValue.TaxExceptionLines.Contains(this))
                {
                    previousValue.TaxExceptionLines.Remove(this);
                }
            }

            if (TaxException != null)
            {
                if (!TaxException.TaxExceptionLines.Contains(this))
                {
                	TaxException.TaxExceptionLines.Add(this);
                }
                TaxExceptionId = TaxException.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("TaxException") 
                    && (ChangeTracker.OriginalValues["TaxException"] == TaxException))
                {
                    ChangeTracker.OriginalValues.Remove("TaxException");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TaxException", previousValue);
                }
                if (TaxException != null)
                {
                    if (!TaxException.ChangeTracker.ChangeTrackingEnabled)
                    {
                        TaxException.StartTracking();
                    }
                }
            }
        }

		#endregion
		#endregion

		#region Entity Validation

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate(this, null, IPocoExtension.GetAllRulesets(this));
        }

		#endregion

		#region Search

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get { return ""; }
        }

		#endregion

	}
}
