using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
	[MultiLanguage("Description")]
	[DataContract(IsReference = true)]
	public class CustomerStatus : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		#region Primitive Properties

		private PocoMetadata _metadata;
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<String, Object> extendedColumns;
		private Guid _id;
		private Int64 _timeStamp;
		private String _number;
		private Boolean _isCashOnly = false;
		private String _description_0;
		private String _description_1;
		private String _description_2;
		private String _description_3;
		private String _description_4;
		private ITranslatable _description;
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public CustomerStatus()
		{
			_id = System.Guid.NewGuid();
			var methodInfo = GetType().GetMethod("SetDefaultValue", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			if (methodInfo != null)
			{
				var returnValue = methodInfo.Invoke(this, null);
			}
		}
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ObjectState State
		{
			get
			{
				return this.ChangeTracker.State;
			}
		}

		[DataMember(EmitDefaultValue = false, Order = 99)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public PocoMetadata Metadata
		{
			get { return _metadata; }
			set
			{
				_metadata = value;
			}
		}

		  
		/// <summary>
		/// Gets the dictionary used to store dynamic extended columns.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Dictionary<String, Object> ExtendedColumns
		{
			get
			{ 
				if (extendedColumns == null)
				{
					extendedColumns = new Dictionary<String, Object>();
				}
				return extendedColumns;
			}
		}
		
		/// <summary>
		/// The Id property.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Guid Id
		{
			get
			{ 
				return this._id; 
			}
				
			set
			{
				if (this._id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
						{
							throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed when its state is not Unchanged.");
						}
					}
						
					this._id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// The TimeStamp property.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Int64 TimeStamp
		{
			get
			{ 
				return this._timeStamp; 
			}
				
			set
			{
				if (this._timeStamp != value)
				{
					ChangeTracker.RecordOriginalValue("TimeStamp", this._timeStamp);
						
					this._timeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}


		/// <summary>
		/// The Number property.
		/// </summary>
		[StringLengthValidator(1, 255, 
			MessageTemplateResourceName = "ErrorCustomerStatusNumberLength__", 
			MessageTemplateResourceType = typeof(Properties.Resources))]
		[NotNullValidator(
			MessageTemplateResourceName = "ErrorCustomerStatusNumberLength__", 
			MessageTemplateResourceType = typeof(Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public String Number
		{
			get
			{ 
				return this._number; 
			}
				
			set
			{
				if (this._number != value)
				{
				 	this._number = value;
					OnPropertyChanged("Number");
				}
			}
		}

		/// <summary>
		/// The IsCashOnly property.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Boolean IsCashOnly
		{
			get
			{ 
				return this._isCashOnly; 
			}
				
			set
			{
				if (this._isCashOnly != value)
				{
				 	this._isCashOnly = value;
					OnPropertyChanged("IsCashOnly");
				}
			}
		}

		/// <summary>
		/// The Description_0 property.
		/// </summary>
		[IgnoreNulls]
		[StringLengthValidator(0, 255, 
			MessageTemplateResourceName = "ErrorCustomerStatusDescriptionLength__", 
			MessageTemplateResourceType = typeof(Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public String Description_0
		{
			get
			{ 
				return this._description_0; 
			}
				
			set
			{
				if (this._description_0 != value)
				{
				 	this._description_0 = value;
					OnPropertyChanged("Description_0");
				}
			}
		}

		/// <summary>
		/// The Description_1 property.
		/// </summary>
		[StringLengthValidator(0, 255, 
			MessageTemplateResourceName = "ErrorCustomerStatusDescriptionLength__", 
			MessageTemplateResourceType = typeof(Properties.Resources))]
		[IgnoreNulls]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public String Description_1
		{
			get
			{ 
				return this._description_1; 
			}
				
			set
			{
				if (this._description_1 != value)
				{
				 	this._description_1 = value;
					OnPropertyChanged("Description_1");
				}
			}
		}

		/// <summary>
		/// The Description_2 property.
		/// </summary>
		[IgnoreNulls]
		[StringLengthValidator(0, 255, 
			MessageTemplateResourceName = "ErrorCustomerStatusDescriptionLength__", 
			MessageTemplateResourceType = typeof(Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public String Description_2
		{
			get
			{ 
				return this._description_2; 
			}
				
			set
			{
				if (this._description_2 != value)
				{
				 	this._description_2 = value;
					OnPropertyChanged("Description_2");
				}
			}
		}

		/// <summary>
		/// The Description_3 property.
		/// </summary>
		[IgnoreNulls]
		[StringLengthValidator(0, 255, 
			MessageTemplateResourceName = "ErrorCustomerStatusDescriptionLength__", 
			MessageTemplateResourceType = typeof(Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public String Description_3
		{
			get
			{ 
				return this._description_3; 
			}
				
			set
			{
				if (this._description_3 != value)
				{
				 	this._description_3 = value;
					OnPropertyChanged("Description_3");
				}
			}
		}

		/// <summary>
		/// The Description_4 property.
		/// </summary>
		[IgnoreNulls]
		[StringLengthValidator(0, 255, 
			MessageTemplateResourceName = "ErrorCustomerStatusDescriptionLength__", 
			MessageTemplateResourceType = typeof(Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public String Description_4
		{
			get
			{ 
				return this._description_4; 
			}
				
			set
			{
				if (this._description_4 != value)
				{
				 	this._description_4 = value;
					OnPropertyChanged("Description_4");
				}
			}
		}

		/// <summary>
		/// The Description property.
		/// </summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ITranslatable Description
		{
			get
			{ 
                if(this._description == null)
                {
                    this._description = new Translatable<CustomerStatus>(this, "Description", p => p.Description_0, p => p.Description_1, p => p.Description_2, p => p.Description_3, p => p.Description_4);
                }
				return this._description; 
			}
		}

		#endregion
		
		#region ExtendedProperties
		#endregion
		#region ComplexProperties
		#endregion	
		#region ChangeTracking

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void OnPropertyChanged(String propertyName)
		{
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;		
			}
		       
			if (_PropertyChanged != null)
			{
				_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (_PropertyChanged != null)
			{
				_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		#region INotifyPropertyChanged Members

		private event PropertyChangedEventHandler _PropertyChanged;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add
			{
				_PropertyChanged += value;
			}

			remove
			{
				_PropertyChanged -= value;
			}
		}
		
		#endregion

		private ObjectChangeTracker _changeTracker;
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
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

				this._changeTracker = value;

				if (_changeTracker != null)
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

		#region Serialization Methods

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsDeserializing { get; private set; }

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
		protected bool IsSerializing { get; private set; }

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
		#endregion

		#region Navigation Methods

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void ClearNavigationProperties() { }

		#endregion

		#region Validation Methods

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		{
			return this.Validate(null, this.GetAllRulesets());
		}
				
		#endregion
	
		#region Search Methods

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public string SearchQuery
		{
			get
			{
				return @"SELECT 
	 (Number + '' '' + Description_0 + '' '' + Description_1 + '' '' + Description_2 + '' '' + Description_3 + '' '' + Description_4) as Description,
	IdTag_,
	Number_
	FROM CustomerStatus ";
			}
		}

		#endregion	
		
	}
}
