namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    
    [DataContract(IsReference=true)]
    [KnownType(typeof(TaxCalculation))]
    [KnownType(typeof(TaxGroup))]
    [KnownType(typeof(ControlAccount))]
    public class TaxGroupLine : WELMEVEX.Core.Poco.IObjectWithChangeTracker, WELMEVEX.Core.Poco.IPoco, WELMEVEX.Core.Poco.ISearchable, System.ComponentModel.INotifyPropertyChanged
    {
    	private WELMEVEX.Core.Poco.PocoMetadata _metadata;
    	[DataMember(EmitDefaultValue=false)]
    	private Dictionary<string, object> _extendedColumns;
    	private System.Guid _id;
    	private long _timestamp;
    	private System.Guid _taxGroupId;
    	private System.Guid _taxCalculationId;
    	private System.Guid _claimableControlAccountId;
    	private System.Guid _collectedControlAccountId;
    	private TaxCalculation _taxCalculation;
    	private TaxGroup _taxGroup;
    	private ControlAccount _claimableControlAccount;
    	private ControlAccount _collectedControlAccount;
    	private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
    	private WELMEVEX.Core.Poco.ObjectChangeTracker _changeTracker;
    	private bool _isDeserializing;
    	private bool _isSerializing;
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	public TaxGroupLine()
    	{
    		this._id = System.Guid.NewGuid();
    		System.Reflection.MethodInfo _methodInfo = this.GetType().GetMethod("InitializePartial", (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance));
    		if ((_methodInfo != null))
    		{
    			object _result = _methodInfo.Invoke(this, null);
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	public WELMEVEX.Core.Poco.ObjectState State
    	{
    		get
    		{
    			return this.ChangeTracker.State;
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[DataMember(Order=99, EmitDefaultValue=false)]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	public WELMEVEX.Core.Poco.PocoMetadata Metadata
    	{
    		get
    		{
    			return this._metadata;
    		}
    		set
    		{
    			this._metadata = value;
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	public Dictionary<string, object> ExtendedColumns
    	{
    		get
    		{
    			if ((this._extendedColumns == null))
    			{
    				this._extendedColumns = new Dictionary<string, object>();
    			}
    			return this._extendedColumns;
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[DataMember(EmitDefaultValue=false)]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	public System.Guid Id
    	{
    		get
    		{
    			return this._id;
    		}
    		set
    		{
    			if ((this._id != value))
    			{
    				if (this.ChangeTracker.ChangeTrackingEnabled)
    				{
    					if ((this.ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added))
    					{
    						throw new System.InvalidOperationException("Id cannot be modified when State is Added.");
    					}
    				}
    				this._id = value;
    				this.OnPropertyChanged("Id");
    			}
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[DataMember(EmitDefaultValue=false)]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	public long TimeStamp
    	{
    		get
    		{
    			return this._timestamp;
    		}
    		set
    		{
    			if ((this._timestamp != value))
    			{
    				this.ChangeTracker.RecordOriginalValue("TimeStamp", this._timestamp);
    				this._timestamp = value;
    				this.OnPropertyChanged("TimeStamp");
    			}
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[WELMEVEX.Core.Validation.Validators.GuidValidator(Ruleset="Graph")]
    	[DataMember(EmitDefaultValue=false)]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	public System.Guid TaxGroupId
    	{
    		get
    		{
    			return this._taxGroupId;
    		}
    		set
    		{
    			if ((this._taxGroupId != value))
    			{
    				this.ChangeTracker.RecordOriginalValue("TaxGroupId", this._taxGroupId);
    				if ((this.IsDeserializing == false))
    				{
    					if ((this.TaxGroup != null))
    					{
    						if ((this.TaxGroup.Id != value))
    						{
    							this.TaxGroup = null;
    						}
    					}
    				}
    				this._taxGroupId = value;
    				this.OnPropertyChanged("TaxGroupId");
    			}
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[WELMEVEX.Core.Validation.Validators.GuidValidator(Ruleset="Graph")]
    	[DataMember(EmitDefaultValue=false)]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	public System.Guid TaxCalculationId
    	{
    		get
    		{
    			return this._taxCalculationId;
    		}
    		set
    		{
    			if ((this._taxCalculationId != value))
    			{
    				this.ChangeTracker.RecordOriginalValue("TaxCalculationId", this._taxCalculationId);
    				if ((this.IsDeserializing == false))
    				{
    					if ((this.TaxCalculation != null))
    					{
    						if ((this.TaxCalculation.Id != value))
    						{
    							this.TaxCalculation = null;
    						}
    					}
    				}
    				this._taxCalculationId = value;
    				this.OnPropertyChanged("TaxCalculationId");
    			}
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[WELMEVEX.Core.Validation.Validators.GuidValidator(Ruleset="Graph")]
    	[DataMember(EmitDefaultValue=false)]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	public System.Guid ClaimableControlAccountId
    	{
    		get
    		{
    			return this._claimableControlAccountId;
    		}
    		set
    		{
    			if ((this._claimableControlAccountId != value))
    			{
    				this.ChangeTracker.RecordOriginalValue("ClaimableControlAccountId", this._claimableControlAccountId);
    				if ((this.IsDeserializing == false))
    				{
    					if ((this.ClaimableControlAccount != null))
    					{
    						if ((this.ClaimableControlAccount.Id != value))
    						{
    							this.ClaimableControlAccount = null;
    						}
    					}
    				}
    				this._claimableControlAccountId = value;
    				this.OnPropertyChanged("ClaimableControlAccountId");
    			}
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[WELMEVEX.Core.Validation.Validators.GuidValidator(Ruleset="Graph")]
    	[DataMember(EmitDefaultValue=false)]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	public System.Guid CollectedControlAccountId
    	{
    		get
    		{
    			return this._collectedControlAccountId;
    		}
    		set
    		{
    			if ((this._collectedControlAccountId != value))
    			{
    				this.ChangeTracker.RecordOriginalValue("CollectedControlAccountId", this._collectedControlAccountId);
    				if ((this.IsDeserializing == false))
    				{
    					if ((this.CollectedControlAccount != null))
    					{
    						if ((this.CollectedControlAccount.Id != value))
    						{
    							this.CollectedControlAccount = null;
    						}
    					}
    				}
    				this._collectedControlAccountId = value;
    				this.OnPropertyChanged("CollectedControlAccountId");
    			}
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[DataMember(EmitDefaultValue=false)]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	public TaxCalculation TaxCalculation
    	{
    		get
    		{
    			return this._taxCalculation;
    		}
    		set
    		{
    			if ((this._taxCalculation != value))
    			{
    				TaxCalculation oldValue = this._taxCalculation;
    				this._taxCalculation = value;
    				this.Fixup_TaxCalculation(oldValue);
    				this.OnNavigationPropertyChanged("TaxCalculation");
    			}
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[DataMember(EmitDefaultValue=false)]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	public TaxGroup TaxGroup
    	{
    		get
    		{
    			return this._taxGroup;
    		}
    		set
    		{
    			if ((this._taxGroup != value))
    			{
    				TaxGroup oldValue = this._taxGroup;
    				this._taxGroup = value;
    				this.Fixup_TaxGroup(oldValue);
    				this.OnNavigationPropertyChanged("TaxGroup");
    			}
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[DataMember(EmitDefaultValue=false)]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	public ControlAccount ClaimableControlAccount
    	{
    		get
    		{
    			return this._claimableControlAccount;
    		}
    		set
    		{
    			if ((this._claimableControlAccount != value))
    			{
    				ControlAccount oldValue = this._claimableControlAccount;
    				this._claimableControlAccount = value;
    				this.Fixup_ClaimableControlAccount(oldValue);
    				this.OnNavigationPropertyChanged("ClaimableControlAccount");
    			}
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[DataMember(EmitDefaultValue=false)]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	public ControlAccount CollectedControlAccount
    	{
    		get
    		{
    			return this._collectedControlAccount;
    		}
    		set
    		{
    			if ((this._collectedControlAccount != value))
    			{
    				ControlAccount oldValue = this._collectedControlAccount;
    				this._collectedControlAccount = value;
    				this.Fixup_CollectedControlAccount(oldValue);
    				this.OnNavigationPropertyChanged("CollectedControlAccount");
    			}
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	protected virtual void OnPropertyChanged(string propertyName)
    	{
    		if ((this.ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added))
    		{
    			if ((this.ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Deleted))
    			{
    				this.ChangeTracker.State = WELMEVEX.Core.Poco.ObjectState.Modified;
    			}
    		}
    		if ((this._propertyChanged != null))
    		{
    			this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	protected virtual void OnNavigationPropertyChanged(string propertyName)
    	{
    		if ((this._propertyChanged != null))
    		{
    			this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
    	{
    		add
    		{
    			this._propertyChanged += value;
    		}
    		remove
    		{
    			this._propertyChanged -= value;
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[DataMember(EmitDefaultValue=false)]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	public WELMEVEX.Core.Poco.ObjectChangeTracker ChangeTracker
    	{
    		get
    		{
    			if ((this._changeTracker == null))
    			{
    				this._changeTracker = new WELMEVEX.Core.Poco.ObjectChangeTracker();
    				this._changeTracker.ObjectStateChanging += new System.EventHandler<WELMEVEX.Core.Poco.ObjectStateChangingEventArgs>(this.HandleObjectStateChanging);
    			}
    			return this._changeTracker;
    		}
    		set
    		{
    			if ((this._changeTracker != null))
    			{
    				this._changeTracker.ObjectStateChanging -= new System.EventHandler<WELMEVEX.Core.Poco.ObjectStateChangingEventArgs>(this.HandleObjectStateChanging);
    			}
    			this._changeTracker = value;
    			if ((this._changeTracker != null))
    			{
    				this._changeTracker.ObjectStateChanging += new System.EventHandler<WELMEVEX.Core.Poco.ObjectStateChangingEventArgs>(this.HandleObjectStateChanging);
    			}
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	private void HandleObjectStateChanging(object sender, WELMEVEX.Core.Poco.ObjectStateChangingEventArgs e)
    	{
    		if ((e.NewState == WELMEVEX.Core.Poco.ObjectState.Deleted))
    		{
    			this.ClearNavigationProperties();
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	protected bool IsDeserializing
    	{
    		get
    		{
    			return this._isDeserializing;
    		}
    		private set
    		{
    			this._isDeserializing = value;
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[System.Runtime.Serialization.OnDeserializing()]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	public void OnDeserializingMethod(StreamingContext context)
    	{
    		this.IsDeserializing = true;
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[System.Runtime.Serialization.OnDeserialized()]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	public void OnDeserializedMethod(StreamingContext context)
    	{
    		this.IsDeserializing = false;
    		this.ChangeTracker.ChangeTrackingEnabled = true;
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	protected bool IsSerializing
    	{
    		get
    		{
    			return this._isSerializing;
    		}
    		private set
    		{
    			this._isSerializing = value;
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[System.Runtime.Serialization.OnSerializing()]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	public void OnSerializingMethod(StreamingContext context)
    	{
    		this.IsSerializing = true;
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[System.Runtime.Serialization.OnSerialized()]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	public void OnSerializedMethod(StreamingContext context)
    	{
    		this.IsSerializing = false;
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	protected virtual void ClearNavigationProperties()
    	{
    		this.TaxCalculation = null;
    		this.TaxGroup = null;
    		this.ClaimableControlAccount = null;
    		this.CollectedControlAccount = null;
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	private void Fixup_TaxCalculation(TaxCalculation previousValue)
    	{
    		if (this.IsDeserializing)
    		{
    			return ;
    		}
    		if ((this.TaxCalculation != null))
    		{
    			this.TaxCalculationId = this.TaxCalculation.Id;
    		}
    		else
    		{
    			this.TaxCalculationId = System.Guid.Empty;
    		}
    		if (this.ChangeTracker.ChangeTrackingEnabled)
    		{
    			if ((this.ChangeTracker.OriginalValues.ContainsKey("TaxCalculation") && (this.ChangeTracker.OriginalValues["TaxCalculation"] == this.TaxCalculation)))
    			{
    				bool removeResult = this.ChangeTracker.OriginalValues.Remove("TaxCalculation");
    			}
    			else
    			{
    				this.ChangeTracker.RecordOriginalValue("TaxCalculation", previousValue);
    			}
    			if ((this.TaxCalculation != null))
    			{
    				if ((this.TaxCalculation.ChangeTracker.ChangeTrackingEnabled == false))
    				{
    					WELMEVEX.Core.Poco.ObjectWithChangeTrackerExtensions.StartTracking(this.TaxCalculation);
    				}
    			}
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	private void Fixup_TaxGroup(TaxGroup previousValue)
    	{
    		if (this.IsDeserializing)
    		{
    			return ;
    		}
    		if ((previousValue != null))
    		{
    			if (previousValue.TaxGroupLines.Contains(this))
    			{
    				bool removeResult = previousValue.TaxGroupLines.Remove(this);
    			}
    		}
    		if ((this.TaxGroup != null))
    		{
    			if ((this.TaxGroup.TaxGroupLines.Contains(this) == false))
    			{
    				this.TaxGroup.TaxGroupLines.Add(this);
    			}
    			this.TaxGroupId = this.TaxGroup.Id;
    		}
    		if (this.ChangeTracker.ChangeTrackingEnabled)
    		{
    			if ((this.ChangeTracker.OriginalValues.ContainsKey("TaxGroup") && (this.ChangeTracker.OriginalValues["TaxGroup"] == this.TaxGroup)))
    			{
    				bool removeResult = this.ChangeTracker.OriginalValues.Remove("TaxGroup");
    			}
    			else
    			{
    				this.ChangeTracker.RecordOriginalValue("TaxGroup", previousValue);
    			}
    			if ((this.TaxGroup != null))
    			{
    				if ((this.TaxGroup.ChangeTracker.ChangeTrackingEnabled == false))
    				{
    					WELMEVEX.Core.Poco.ObjectWithChangeTrackerExtensions.StartTracking(this.TaxGroup);
    				}
    			}
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	private void Fixup_ClaimableControlAccount(ControlAccount previousValue)
    	{
    		if (this.IsDeserializing)
    		{
    			return ;
    		}
    		if ((this.ClaimableControlAccount != null))
    		{
    			this.ClaimableControlAccountId = this.ClaimableControlAccount.Id;
    		}
    		else
    		{
    			this.ClaimableControlAccountId = System.Guid.Empty;
    		}
    		if (this.ChangeTracker.ChangeTrackingEnabled)
    		{
    			if ((this.ChangeTracker.OriginalValues.ContainsKey("ClaimableControlAccount") && (this.ChangeTracker.OriginalValues["ClaimableControlAccount"] == this.ClaimableControlAccount)))
    			{
    				bool removeResult = this.ChangeTracker.OriginalValues.Remove("ClaimableControlAccount");
    			}
    			else
    			{
    				this.ChangeTracker.RecordOriginalValue("ClaimableControlAccount", previousValue);
    			}
    			if ((this.ClaimableControlAccount != null))
    			{
    				if ((this.ClaimableControlAccount.ChangeTracker.ChangeTrackingEnabled == false))
    				{
    					WELMEVEX.Core.Poco.ObjectWithChangeTrackerExtensions.StartTracking(this.ClaimableControlAccount);
    				}
    			}
    		}
    	}
    	
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	private void Fixup_CollectedControlAccount(ControlAccount previousValue)
    	{
    		if (this.IsDeserializing)
    		{
    			return ;
    		}
    		if ((this.CollectedControlAccount != null))
    		{
    			this.CollectedControlAccountId = this.CollectedControlAccount.Id;
    		}
    		else
    		{
    			this.CollectedControlAccountId = System.Guid.Empty;
    		}
    		if (this.ChangeTracker.ChangeTrackingEnabled)
    		{
    			if ((this.ChangeTracker.OriginalValues.ContainsKey("CollectedControlAccount") && (this.ChangeTracker.OriginalValues["CollectedControlAccount"] == this.CollectedControlAccount)))
    			{
    				bool removeResult = this.ChangeTracker.OriginalValues.Remove("CollectedControlAccount");
    			}
    			else
    			{
    				this.ChangeTracker.RecordOriginalValue("CollectedControlAccount", previousValue);
    			}
    			if ((this.CollectedControlAccount != null))
    			{
    				if ((this.CollectedControlAccount.ChangeTracker.ChangeTrackingEnabled == false))
    				{
    					WELMEVEX.Core.Poco.ObjectWithChangeTrackerExtensions.StartTracking(this.CollectedControlAccount);
    				}
    			}
    		}
    	}
    
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
    	{
            return WELMEVEX.Core.Poco.IPocoExtension.Validate<TaxGroupLine>(this, null, WELMEVEX.Core.Poco.IPocoExtension.GetAllRulesets<TaxGroupLine>(this));
    	}
    
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    	public System.String SearchQuery
    	{
    		get
    		{
    			return new System.Text.StringBuilder().ToString();
    		}
    	}
    }
}
