using System;
using System.Collections.Generic;
using System.Threading;
using System.Reflection;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Validation.Validators;


namespace WELMEVEX.Galvitix.PocoContext
{
/// <summary>
/// Maps to the ARPaymentTerm table in the database.
/// </summary>
[DataContract(IsReference = true)]
[MultiLanguage("Description")]
[KnownType(typeof(PaymentTermsParam))]
[UpdateType(typeof(PaymentCalendarLine))]
[UpdateType(typeof(PaymentTermsParam))]
public class ARPaymentTerm: IObjectWithChangeTracker, INotifyPropertyChanged, IPoco, ISearchable
{
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	public ARPaymentTerm()
	{
		this._Id = Guid.NewGuid();
		MethodInfo initializer = this.GetType().GetMethod("OnCreated", BindingFlags.Instance | BindingFlags.Public);
		if (initializer != null)
		{
			initializer.Invoke(this, null);
		}
	}

	/// <summary>
	/// The current change-tracking state of this record.
	/// </summary>
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	public ObjectState State
	{
		get
		{
			return this.ChangeTracker.State;
		}
	}

	#region Primitive Properties

	/// <summary>
	/// There are no comments for PocoMetadata in the schema.
	/// </summary>
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	[DataMember(EmitDefaultValue = false, Order = 99)]
	public WELMEVEX.Core.Poco.PocoMetadata Metadata { get; set; }

	/// <summary>
	/// There are no comments for ExtendedColumns in the schema.
	/// </summary>
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	public Dictionary<string, object> ExtendedColumns
	{ 
		get
		{
			if (this.extendedColumns == null)
			{
				this.extendedColumns = new Dictionary<string, object>();
			}

			return this.extendedColumns;
		}
	}
	[DataMember(EmitDefaultValue = false)]
	private Dictionary<string, object> extendedColumns;

	/// <summary>
	/// Identifies this record.
	/// </summary>
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	[DataMember(EmitDefaultValue = false)]
	public System.Guid Id
	{
		get
		{
			return this._Id;
		}
		set
		{
			if (this._Id != value)
			{
				if (this.ChangeTracker.ChangeTrackingEnabled)
				{
					if (this.ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added)
					{
						throw new InvalidOperationException("The primary key cannot be changed.");
					}
				}
				this._Id = value;
				this.OnPropertyChanged("Id");
			}
		}
	}
	private System.Guid _Id;

	/// <summary>
	/// There are no comments for TimeStamp in the schema.
	/// </summary>
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	[DataMember(EmitDefaultValue = false)]
	public long TimeStamp
	{
		get
		{
			return this._TimeStamp;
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
	private long _TimeStamp;

	/// <summary>
	/// There are no comments for Number in the schema.
	/// </summary>
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	[NotNullValidator(MessageTemplateResourceName = "ErrorARPaymentTermNumberLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
	[StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorARPaymentTermNumberLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
	[DataMember(EmitDefaultValue = false)]
	public string Number
	{
		get
		{
			return this._Number;
		}
		set
		{
			if (this._Number != value)
			{
				this._Number = value;
				this.OnPropertyChanged("Number");
			}
		}
	}
	private string _Number;

	/// <summary>
	/// There are no comments for Description_0 in the schema.
	/// </summary>
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	[IgnoreNulls]
	[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorARPaymentTermDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
	[DataMember(EmitDefaultValue = false)]
	public string Description_0
	{
		get
		{
			return this._Description_0;
		}
		set
		{
			if (this._Description_0 != value)
			{
				this._Description_0 = value;
				this.OnPropertyChanged("Description_0");
			}
		}
	}
	private string _Description_0;

	/// <summary>
	/// There are no comments for Description_1 in the schema.
	/// </summary>
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	[IgnoreNulls]
	[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorARPaymentTermDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
	[DataMember(EmitDefaultValue = false)]
	public string Description_1
	{
		get
		{
			return this._Description_1;
		}
		set
		{
			if (this._Description_1 != value)
			{
				this._Description_1 = value;
				this.OnPropertyChanged("Description_1");
			}
		}
	}
	private string _Description_1;

	/// <summary>
	/// There are no comments for Description_2 in the schema.
	/// </summary>
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	[IgnoreNulls]
	[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorARPaymentTermDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
	[DataMember(EmitDefaultValue = false)]
	public string Description_2
	{
		get
		{
			return this._Description_2;
		}
		set
		{
			if (this._Description_2 != value)
			{
				this._Description_2 = value;
				this.OnPropertyChanged("Description_2");
			}
		}
	}
	private string _Description_2;

	/// <summary>
	/// There are no comments for Description_3 in the schema.
	/// </summary>
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	[IgnoreNulls]
	[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorARPaymentTermDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
	[DataMember(EmitDefaultValue = false)]
	public string Description_3
	{
		get
		{
			return this._Description_3;
		}
		set
		{
			if (this._Description_3 != value)
			{
				this._Description_3 = value;
				this.OnPropertyChanged("Description_3");
			}
		}
	}
	private string _Description_3;

	/// <summary>
	/// There are no comments for Description_4 in the schema.
	/// </summary>
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	[IgnoreNulls]
	[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorARPaymentTermDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
	[DataMember(EmitDefaultValue = false)]
	public string Description_4
	{
		get
		{
			return this._Description_4;
		}
		set
		{
			if (this._Description_4 != value)
			{
				this._Description_4 = value;
				this.OnPropertyChanged("Description_4");
			}
		}
	}
	private string _Description_4;

	/// <summary>
	/// There are no comments for Const_PaymentTermsParam_PaymentTermsParamId in the schema.
	/// </summary>
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	[DataMember(EmitDefaultValue = false)]
	[GuidValidator(Ruleset = "Graph")]
	public System.Guid PaymentTermsParamId
	{
		get
		{
			return this._PaymentTermsParamId;
		}
		set
		{
			if (this._PaymentTermsParamId != value)
			{
				this.ChangeTracker.RecordOriginalValue("PaymentTermsParamId", this._PaymentTermsParamId);
				if (!this.IsDeserializing)
				{
					if (this.PaymentTermsParam != null)
					{
						if (this.PaymentTermsParam.Id != value)
						{
							this.PaymentTermsParam = null;
						}
					}
				}
				this._PaymentTermsParamId = value;
				this.OnPropertyChanged("PaymentTermsParamId");
			}
		}
	}
	private System.Guid _PaymentTermsParamId;

	#endregion
	#region Navigation Properties

	/// <summary>
	/// There are no comments for PaymentTermsParam in the schema.
	/// </summary>
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	[DataMember(EmitDefaultValue = false)]
	public PaymentTermsParam PaymentTermsParam
	{
		get
		{
			return this._PaymentTermsParam;
		}
		set
		{
			if (!object.ReferenceEquals(this._PaymentTermsParam, value))
			{
				var previousValue = this._PaymentTermsParam;
				this._PaymentTermsParam = value;
				FixupPaymentTermsParam(previousValue);
				this.OnNavigationPropertyChanged("PaymentTermsParam");
			}
		}
	}
	private PaymentTermsParam _PaymentTermsParam;

	#endregion
    #region Multilingual Properties

    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
    public ITranslatable Description
    {
        get
        {
			if (this._Description == null)
			{
               this._Description = new Translatable<ARPaymentTerm>(this, "Description", 
                    p => p.Description_0,
                    p => p.Description_1,
                    p => p.Description_2,
                    p => p.Description_3,
                    p => p.Description_4);
			}

            return this._Description;
        }
    }
    private ITranslatable _Description;
    #endregion

    #region ChangeTracking
    #pragma warning disable 1591

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	protected virtual void OnPropertyChanged(string propertyName)
	{
		if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
		{
			ChangeTracker.State = ObjectState.Modified;
		}
		if (_propertyChanged != null)
		{
			_propertyChanged (this, new PropertyChangedEventArgs (propertyName));
		}
	}

	#pragma warning restore 1591
	#endregion

	#pragma warning disable 1591

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	protected virtual void OnNavigationPropertyChanged(string propertyName)
	{
		if (_propertyChanged != null)
		{
			_propertyChanged (this, new PropertyChangedEventArgs (propertyName));
		}
	}

	#pragma warning restore 1591
	#region INotifyPropertyChanged Members

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
	{
		add
		{
			PropertyChangedEventHandler original, comparand;
			do
			{
				original = this._propertyChanged;
				comparand = (PropertyChangedEventHandler)Delegate.Combine(original, value);
			} while (!object.ReferenceEquals(Interlocked.CompareExchange(ref this._propertyChanged, comparand, original), original));
		}
		remove
		{
			PropertyChangedEventHandler original, comparand;
			do
			{
				original = this._propertyChanged;
				comparand = (PropertyChangedEventHandler)Delegate.Remove(original, value);
			} while (!object.ReferenceEquals(Interlocked.CompareExchange(ref this._propertyChanged, comparand, original), original));
		}

	}
	private PropertyChangedEventHandler _propertyChanged;
	#endregion

	#region Object Services
	#pragma warning disable 1591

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
	private ObjectChangeTracker _changeTracker;

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
	{
		if (e.NewState == ObjectState.Deleted)
		{
			ClearNavigationProperties();
		}
	}

	#pragma warning restore 1591
	#endregion
	#region Association Fixup
	#pragma warning disable 1591

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	protected bool IsDeserializing
	{
		get;
		private set;
	}

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	[OnDeserializing]
	public void OnDeserializingMethod(StreamingContext context)
	{
		IsDeserializing = true;
	}

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	[OnDeserialized]
	public void OnDeserializedMethod(StreamingContext context)
	{
		IsDeserializing = false;
		this.ChangeTracker.ChangeTrackingEnabled = true;
	}

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	protected bool IsSerializing
	{
		get;
		private set;
	}

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	[OnSerializing]
	public void OnSerializingMethod(StreamingContext context)
	{
		IsSerializing = true;
	}

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	[OnSerialized]
	public void OnSerializedMethod(StreamingContext context)
	{
		IsSerializing = false;
	}

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	protected virtual void ClearNavigationProperties()
	{
		this.PaymentTermsParam = null;
	}

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	private void FixupPaymentTermsParam(PaymentTermsParam previousValue)
	{
		if(this.IsDeserializing)
		{
			return;
		}

		if (this.PaymentTermsParam != null)
		{
			this.PaymentTermsParamId = this.PaymentTermsParam.Id;
		}
		else
		{
			this.PaymentTermsParamId = Guid.Empty;
		}

		if (this.ChangeTracker.ChangeTrackingEnabled)
		{
		   if (this.ChangeTracker.OriginalValues.ContainsKey("PaymentTermsParam")
				&& (this.ChangeTracker.OriginalValues["PaymentTermsParam"] == this.PaymentTermsParam))
			{
				this.ChangeTracker.OriginalValues.Remove("PaymentTermsParam");
			}
			else
			{
				this.ChangeTracker.RecordOriginalValue("PaymentTermsParam", previousValue);
			}
            if (this.PaymentTermsParam != null)
			{
				if (!this.PaymentTermsParam.ChangeTracker.ChangeTrackingEnabled)
				{
					((IObjectWithChangeTracker)this.PaymentTermsParam).StartTracking();
				}
			}
		}
	}

	#pragma warning restore 1591
	#endregion

	#region Validation
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	public ValidationResults Validate()
	{
		return this.Validate(null, this.GetAllRulesets());
	}

	#endregion

	#region Search

	/// <summary>
	/// The base query for searches on the ARPaymentTerm type.
	/// </summary>
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	public String SearchQuery { get { return "AVALARPaymentTerms"; } }

	#endregion
}
}
