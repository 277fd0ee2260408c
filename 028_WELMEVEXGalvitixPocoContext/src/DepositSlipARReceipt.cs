using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ServiceModel;
using WELMEVEX;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using WELMEVEX.Core.Validation.Validators;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

 
namespace WELMEVEX.Galvitix.PocoContext {
	[KnownTypeAttribute(typeof(DepositSlip))]
	[DataContract(IsReference=true)]
	[KnownTypeAttribute(typeof(ARReceipt))]
	public class DepositSlipARReceipt : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		
		private PocoMetadata _metadata;
		
		/// <summary>
		/// Extended columns.  This is a property bag that can hold values for extended columns.  
		/// </summary>
		 
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<String, Object> extendedColumns;
		
		private Guid _id;
		private long _timeStamp;
		private Guid _depositSlipId;
		private Guid _aRReceiptId;
		
		private ARReceipt _aRReceipt;
		private DepositSlip _depositSlip;
		 
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public DepositSlipARReceipt( ) 
		{
			_id = System.Guid.NewGuid( );
			var initializeCollections = this.GetType().GetMethod("InitializeCollections", BindingFlags.Public | BindingFlags.Instance);
			if( initializeCollections != null )
			{
				var b = initializeCollections.Invoke(this, null);
			}
		}
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ObjectState State
	    {
			get
			{
				return ChangeTracker.State;
			}
	    }
	    
		/// <summary>
		/// Gets or sets the reference to the variables that contain information obtained through metadata. To create Metadata for a record use the static Create method in the PocoMetadata class.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 99)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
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
		
		/// <summary>
		/// Extended Columns
		/// </summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Dictionary<String, Object> ExtendedColumns
		{
			get
			{
				if (this.extendedColumns == null)
				{
					this.extendedColumns = new Dictionary<String, Object>();
				}
				return this.extendedColumns;
			}
		}
		
		/// <summary>
		/// Gets or sets the Id key field.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Guid Id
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
			 				throw new InvalidOperationException("The Primary Key of a tracked entity cannot be changed.");
			 			}
			 		}
                    
			 		_id = value;
			 		OnPropertyChanged("Id");
			 	}
			 }
		}
		
		/// <summary>
		/// Gets or sets the TimeStamp variable.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public long TimeStamp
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
		
		/// <summary>
		/// Gets or sets the DepositSlipId Value property. Note that this value is to be used specifically to set the FK Guid value. When this value is set, it clears the associated reference property if there is a FK/PK relationship. Only set this for new records. In some cases it is not possible to set a FK value because of the possibility that the related values have not been inserted into the data store. When in doubt, set the associated reference property instead. 
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[GuidValidator(Ruleset = "Graph")]
		public Guid DepositSlipId
		{
			 get
			 {
			 	return _depositSlipId;
			 }
			 set
			 {
			 	if (_depositSlipId != value)
			 	{
		            ChangeTracker.RecordOriginalValue("DepositSlipId", _depositSlipId);
                    if (this.IsDeserializing == false)
			 		{
						if (this.DepositSlip != null)
						{
							if (this.DepositSlip.Id != value)
							{
						 		this.DepositSlip = null;
						 	}
						}
					}

                 	_depositSlipId = value;
			 		OnPropertyChanged("DepositSlipId");
			 	}
			 }
		}
		
		/// <summary>
		/// Gets or sets the ARReceiptId Value property. Note that this value is to be used specifically to set the FK Guid value. When this value is set, it clears the associated reference property if there is a FK/PK relationship. Only set this for new records. In some cases it is not possible to set a FK value because of the possibility that the related values have not been inserted into the data store. When in doubt, set the associated reference property instead. 
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[GuidValidator(Ruleset = "Graph")]
		public Guid ARReceiptId
		{
			 get
			 {
			 	return _aRReceiptId;
			 }
			 set
			 {
			 	if (_aRReceiptId != value)
			 	{
		            ChangeTracker.RecordOriginalValue("ARReceiptId", _aRReceiptId);
                    if (this.IsDeserializing == false)
			 		{
						if (this.ARReceipt != null)
						{
							if (this.ARReceipt.Id != value)
							{
						 		this.ARReceipt = null;
						 	}
						}
					}

                 	_aRReceiptId = value;
			 		OnPropertyChanged("ARReceiptId");
			 	}
			 }
		}
		
		/// <summary>
		/// Gets or sets the ARReceipt reference property.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ARReceipt ARReceipt
		{
			get
		    {
				return _aRReceipt;
		    }
			set
		    {
				if (_aRReceipt != value)
			 	{
			 		var previousValue = _aRReceipt;
			 		_aRReceipt = value;
			 		ARReceiptChanged(previousValue);
			 		OnNavigationPropertyChanged("ARReceipt");
			 	}
			}
		}
		
		/// <summary>
		///  Gets or sets the DepositSlip reference property.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public DepositSlip DepositSlip
		{
			get
		    {
				return _depositSlip;
		    }
			set
		    {
				if (_depositSlip != value)
			 	{
			 		var previousValue = _depositSlip;
			 		_depositSlip = value;
			 		DepositSlipChanged(previousValue);
			 		OnNavigationPropertyChanged("DepositSlip");
			 	}
			}
		}
		
		/// <summary>
		/// Method for setting property values and tracking state changes
		/// </summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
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
		/// Method for setting navigation property values and tracking state changes
		/// </summary>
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
		/// Used for tracking object state changes. 
		/// </summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue=false)]
		public ObjectChangeTracker ChangeTracker 
		{ 
			get 
			{
			    if( _changeTracker == null )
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
		void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
		    if (e.NewState == ObjectState.Deleted)
		    {
		        ClearNavigationProperties();
		    }
		}
		
		private bool _isDeserializing;
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsDeserializing 
		{ 
            get
            {
                return _isDeserializing;
            }
            private set
            {
                _isDeserializing = value;
            }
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
		
		private bool _isSerializing;
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsSerializing 
		{ 
            get
            {
                return _isSerializing;
            }
            private set
            {
                _isSerializing = value;
            }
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
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void ClearNavigationProperties()
		{
			this.ARReceipt = null;
			this.DepositSlip = null;
		}
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void ARReceiptChanged(ARReceipt previousValue)
		{
			if( IsDeserializing )
			{
				return;
			}
			if (previousValue != null) 
			{
				if (previousValue.DepositSlipARReceipts.Contains(this)) 
				{
					previousValue.DepositSlipARReceipts.Remove(this);
				}
			}
			if (this.ARReceipt != null) 
			{
				if (!this.ARReceipt.DepositSlipARReceipts.Contains(this)) 
				{
					this.ARReceipt.DepositSlipARReceipts.Add(this);
				}
                this.ARReceiptId = this.ARReceipt.Id;
			}
			
	        if (ChangeTracker.ChangeTrackingEnabled)
	        {
	            if (ChangeTracker.OriginalValues.ContainsKey("ARReceipt") && ChangeTracker.OriginalValues["ARReceipt"] == this.ARReceipt)
	            {
	               	ChangeTracker.OriginalValues.Remove("ARReceipt");
	            }
	            else
	            {
			        ChangeTracker.RecordOriginalValue("ARReceipt", previousValue);
	            }
				if( this.ARReceipt != null )
				{
		            if (!this.ARReceipt.ChangeTracker.ChangeTrackingEnabled)
		            {
			            this.ARReceipt.StartTracking();
					}
				}
			}
		}
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void DepositSlipChanged(DepositSlip previousValue)
		{
			if( IsDeserializing )
			{
				return;
			}
			if (previousValue != null) 
			{
				if (previousValue.DepositSlipARReceipts.Contains(this)) 
				{
					previousValue.DepositSlipARReceipts.Remove(this);
				}
			}
			if (this.DepositSlip != null) 
			{
				if (!this.DepositSlip.DepositSlipARReceipts.Contains(this)) 
				{
					this.DepositSlip.DepositSlipARReceipts.Add(this);
				}
                this.DepositSlipId = this.DepositSlip.Id;
			}
			
	        if (ChangeTracker.ChangeTrackingEnabled)
	        {
	            if (ChangeTracker.OriginalValues.ContainsKey("DepositSlip") && ChangeTracker.OriginalValues["DepositSlip"] == this.DepositSlip)
	            {
	               	ChangeTracker.OriginalValues.Remove("DepositSlip");
	            }
	            else
	            {
			        ChangeTracker.RecordOriginalValue("DepositSlip", previousValue);
	            }
				if( this.DepositSlip != null )
				{
		            if (!this.DepositSlip.ChangeTracker.ChangeTrackingEnabled)
		            {
			            this.DepositSlip.StartTracking();
					}
				}
			}
		}
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ValidationResults Validate()
		{
			return this.Validate((Type[])null, this.GetAllRulesets());
		}
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public string SearchQuery
		{
			get
			{
				return "";
			}
		}

	}
}
