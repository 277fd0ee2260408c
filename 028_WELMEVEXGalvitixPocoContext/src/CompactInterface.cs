using System;
using WELMEVEX.Galvitix.PocoContext.Metrics;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.ComponentModel.DataAnnotations;
using System.Collections.Specialized;
using System.Linq;
using System.CodeDom.Compiler;
using WELMEVEX.Galvitix.PocoContext.Properties;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace WELMEVEX.Galvitix.PocoContext
{ 
    [KnownType(typeof(CompactField))]
    [DataContract(IsReference = true)]
    [UpdateType(typeof(CompactField))]
    [KnownType(typeof(CVXSetup))]
    public partial class CompactInterface : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {

	[GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	public CompactInterface()
	{
		_Id = Guid.NewGuid();
		MethodInfo initializer = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
		if (initializer != null)
		{
			initializer.Invoke(this, null);
		}
	}

	[GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	public ObjectState State
	{
		get
		{
			return ChangeTracker.State;
		}
	}

	private PocoMetadata _Metadata;
	[DataMember(Order = 99, EmitDefaultValue = false)]
	[GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	public PocoMetadata Metadata
	{
		get
		{
			return _Metadata;
		}
		set
		{
			_Metadata = value;
		}
	}   
	    /// <summary>
	    /// A key/value pair dictionary. This allows to store additional data in a Poco.
	    /// </summary>
		[DataMember(EmitDefaultValue = false)]
	    private Dictionary<string, object> extendedColumns;

	    [ExcludeFromCodeCoverage]
	    [GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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


		Guid _Id;
		[DataMember (EmitDefaultValue = false)]
	    	[ExcludeFromCodeCoverage]
	    	[GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
	    	public Guid Id
		{
		    	get 
		    	{ 
		        	return _Id; 
		    	}
		    	set
		    	{
		        	if(this._Id != value)
		        	{
			    		if (this.ChangeTracker.ChangeTrackingEnabled)
			    		{     
			    			if (this.ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added)
			    				throw new InvalidOperationException("Cannot modify an existing object identity");
			    		}
			    		this._Id = value;
		            		this.OnPropertyChanged("Id");
		    	}
		    }
		}
		long _TimeStamp;
		[DataMember (EmitDefaultValue = false)]
	    	[ExcludeFromCodeCoverage]
	    	[GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
	    	public long TimeStamp
		{
		    get 
		    { 
		        return _TimeStamp; 
		    }
		    set
		    {
		        if(this._TimeStamp != value)
		        {
				    this.ChangeTracker.RecordOriginalValue("TimeStamp", this._TimeStamp);

		            	this._TimeStamp = value;
		            	this.OnPropertyChanged("TimeStamp");
		        }
		    }
		}
		bool _IsActive;
		[DataMember (EmitDefaultValue = false)]
	    	[ExcludeFromCodeCoverage]
	    	[GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
	    	public bool IsActive
		{
		    	get 
		    	{ 
		        	return _IsActive; 
		    	}
		    	set
		    	{
		        	if(this._IsActive != value)
		        	{
			    		this._IsActive = value;
		            		this.OnPropertyChanged("IsActive");
		    	}
		    }
		}
		int _NbColumns;
		[DataMember (EmitDefaultValue = false)]
	    	[ExcludeFromCodeCoverage]
	    	[RangeValidator(typeof(int), "0", RangeBoundaryType.Inclusive, "9999999", RangeBoundaryType.Inclusive,
		    MessageTemplateResourceName = "ErrorCompactInterfaceNbColumsOutOfRange",
		    MessageTemplateResourceType = typeof(Resources), Tag = "")]
		[GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public int NbColumns
		{
		    	get 
		    	{ 
		        	return _NbColumns; 
		    	}
		    	set
		    	{
		        	if(this._NbColumns != value)
		        	{
			    		this._NbColumns = value;
		            		this.OnPropertyChanged("NbColumns");
		    	}
		    }
		}
		int _NbRows;
		[DataMember (EmitDefaultValue = false)]
	    	[ExcludeFromCodeCoverage]
	    	[RangeValidator(typeof(int), "0", RangeBoundaryType.Inclusive, "9999999", RangeBoundaryType.Inclusive,
		    MessageTemplateResourceName = "ErrorCompactInterfaceNbRowsOutOfRange",
		    MessageTemplateResourceType = typeof(Resources), Tag = "")]
		[GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public int NbRows
		{
		    	get 
		    	{ 
		        	return _NbRows; 
		    	}
		    	set
		    	{
		        	if(this._NbRows != value)
		        	{
			    		this._NbRows = value;
		            		this.OnPropertyChanged("NbRows");
		    	}
		    }
		}
		decimal _Margin;
		[DataMember (EmitDefaultValue = false)]
	    	[ExcludeFromCodeCoverage]
	    	[GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
	    	public decimal Margin
		{
		    	get 
		    	{ 
		        	return _Margin; 
		    	}
		    	set
		    	{
		        	if(this._Margin != value)
		        	{
			    		this._Margin = value;
		            		this.OnPropertyChanged("Margin");
		    	}
		    }
		}
		string _Type;
		[DataMember (EmitDefaultValue = false)]
	    	[ExcludeFromCodeCoverage]
	    	[StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorCompactInterfaceTypeLength_", MessageTemplateResourceType = typeof(Resources))]
		[NotNullValidator(MessageTemplateResourceName = "ErrorCompactInterfaceTypeLength_", MessageTemplateResourceType = typeof(Resources))]
		[GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public string Type
		{
		    	get 
		    	{ 
		        	return _Type; 
		    	}
		    	set
		    	{
		        	if(this._Type != value)
		        	{
			    		this._Type = value;
		            		this.OnPropertyChanged("Type");
		    	}
		    }
		}
	    	Guid? _CVXSetupId;
		[DataMember (EmitDefaultValue = false)]
		[GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Guid? CVXSetupId
		{
		    	get 
		    	{ 
		        	return _CVXSetupId; 
		    	}
		    	set
		    	{
		        	if(this._CVXSetupId != value)
		        	{
			    		this.ChangeTracker.RecordOriginalValue("CVXSetupId", this._CVXSetupId);
			    		if (!IsDeserializing && this.CVXSetup != null && (!value.HasValue || this.CVXSetup.Id != value.Value))
			    			this.CVXSetup = null;
			    		this._CVXSetupId = value;
		            		this.OnPropertyChanged("CVXSetupId");
		    	}
		    }
		}

		bool _ShowHistory;
		[DataMember (EmitDefaultValue = false)]
	    	[ExcludeFromCodeCoverage]
	    	[GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
	    	public bool ShowHistory
		{
		    	get 
		    	{ 
		        	return _ShowHistory; 
		    	}
		    	set
		    	{
		        	if(this._ShowHistory != value)
		        	{
			    		this._ShowHistory = value;
		            		this.OnPropertyChanged("ShowHistory");
		    	}
		    }
		}

	    TrackableCollection<CompactField> _CompactFields;
	    [DataMember(EmitDefaultValue = false)]
	    [ExcludeFromCodeCoverage]
	    [ObjectCollectionValidator(typeof(CompactField), Ruleset = "Graph")]       
		[GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
	    public TrackableCollection<CompactField> CompactFields
	    {
	        get 
		{ 
			if(this._CompactFields == null)
			{
				this._CompactFields = new TrackableCollection<CompactField>();
				this._CompactFields.CollectionChanged += this.FixupCompactFields;
			}
	            	return this._CompactFields; 
		}
	        set
	        {
	            	if(!Object.ReferenceEquals(this._CompactFields, value))
	            	{
	                	if (this.ChangeTracker.ChangeTrackingEnabled)
	                	{
	                    	throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled.");
	                	}
			
				if (this._CompactFields != null)
				{
		               		this._CompactFields.CollectionChanged -= FixupCompactFields;
				}
				this._CompactFields = value;
				if (this._CompactFields != null)
				{
				    	this._CompactFields.CollectionChanged += FixupCompactFields;
				}
			    	this.OnNavigationPropertyChanged("CompactFields");
	            	}
	        	}
	    	}

	    CVXSetup _CVXSetup;
	    [DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
	    	public CVXSetup CVXSetup
	    	{
	        	get { return _CVXSetup; }
	        	set
	        	{
	            	if (!object.ReferenceEquals(_CVXSetup, value))
	            	{
	                	var previousValue = this._CVXSetup;
	                	this._CVXSetup = value;
	                	FixupCVXSetup(previousValue);
				    	this.OnNavigationPropertyChanged("CVXSetup");
	            	}
	        	}
	    	}
	   
		    /// <summary>
		    /// Called when [property changed].
		    /// </summary>
		    /// <param name="propertyName">Name of the property.</param>
		    [GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		    [ExcludeFromCodeCoverage]
		    protected virtual void OnPropertyChanged(String propertyName)
		    {
		        if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
		            ChangeTracker.State = ObjectState.Modified;
		        if (PropertyChanged != null)
		        {
		            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		        }
		    }

		    /// <summary>
		    /// Called when [navigation property changed].
		    /// </summary>
		    /// <param name="propertyName">Name of the property.</param>
		    [GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		    [ExcludeFromCodeCoverage]
		    protected virtual void OnNavigationPropertyChanged(String propertyName)
		    {
		        if (PropertyChanged != null)
		        {
		            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		        }
		    }


    #region INotifyPropertyChanged Members
		    [GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		    [ExcludeFromCodeCoverage]
		    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		    {
		        add
		        {
		            PropertyChanged += value;
		        }
		        remove
		        {
		            PropertyChanged -= value;
		        }
		    }

		    private event PropertyChangedEventHandler PropertyChanged;
    #endregion
    #region ObjectWithChangeTracker Members
	    private ObjectChangeTracker _changeTracker;
	
	    [DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ObjectChangeTracker ChangeTracker
	    {
	        get
	        {
		if(_changeTracker == null)
	            {
		   	_changeTracker = new ObjectChangeTracker();
		   	_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
		    }
	            return _changeTracker;
	        }
	        set
	        {
	            if(_changeTracker != null)
	                _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
	            _changeTracker = value;
	            if(_changeTracker != null)
	                _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
	        }
	    }
	


	    [ExcludeFromCodeCoverage]
	    [GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
	    private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
	    {
	        if (e.NewState == ObjectState.Deleted)
	        {
	            this.ClearNavigationProperties();
	        }
	    }

    #endregion

    #region ComplexObject Members

	    private bool _isDeserializing;

	    [ExcludeFromCodeCoverage]
	    [GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

	    [OnDeserializing]
		[GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public void OnDeserializingMethod(StreamingContext context)
        {
	        this._isDeserializing = true;
        }

	    [OnDeserialized]
		[ExcludeFromCodeCoverage]
		[GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnDeserializedMethod(StreamingContext context)
	    {
	        this._isDeserializing = false;
		this.ChangeTracker.ChangeTrackingEnabled = true;
	    }

	    private bool _isSerializing;

	    [ExcludeFromCodeCoverage]
	    [GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

	    [OnSerializing]
		[GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public void OnSerializingMethod(StreamingContext context)
	    {
		this.IsSerializing = true;
	    }

	    [OnSerialized]
		[GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public void OnSerializedMethod(StreamingContext context)
	    {
		this.IsSerializing = false;
	    }

	    [ExcludeFromCodeCoverage]
	    [GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
	    protected virtual void ClearNavigationProperties()
	    {
	        this.CompactFields.Clear();
			this.CVXSetup = null;
	    }


	    [ExcludeFromCodeCoverage]
	    [GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
	    private void FixupCVXSetup(CVXSetup previousValue, bool skipKeys = false)
	    {
	        if (this.IsDeserializing)
	        {
	            return;
	        }
	
	        if (previousValue != null && previousValue.CompactInterfaces.Contains(this))
	        {
	            previousValue.CompactInterfaces.Remove(this);
	        }
	
	        if (this.CVXSetup != null)
	        {
	            if (!this.CVXSetup.CompactInterfaces.Contains(this))
	            {
	                this.CVXSetup.CompactInterfaces.Add(this);
	            }
	            CVXSetupId = this.CVXSetup.Id;
	        }
	        else if (!skipKeys)
	        {
	            CVXSetupId = null;
	        }

	        if (ChangeTracker.ChangeTrackingEnabled)
	        {
			    		if (ChangeTracker.OriginalValues.ContainsKey("CVXSetup") && ChangeTracker.OriginalValues["CVXSetup"] == CVXSetup)
			    			ChangeTracker.OriginalValues.Remove("CVXSetup");
			    		else
			    			ChangeTracker.RecordOriginalValue("CVXSetup", previousValue);
		if (CVXSetup != null && !CVXSetup.ChangeTracker.ChangeTrackingEnabled)
		CVXSetup.StartTracking();
	        }
	    }

	    [ExcludeFromCodeCoverage]
	    [GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
	    private void FixupCompactFields(object sender, NotifyCollectionChangedEventArgs e)
	    {
	        if (this.IsDeserializing)
	        {
	            return;
	        }

	        if (e.NewItems != null)
	        {
	            foreach (CompactField item in e.NewItems)
	            {
	                item.CompactInterface = this;
	                if (this.ChangeTracker.ChangeTrackingEnabled)
	                {
			    		if (!item.ChangeTracker.ChangeTrackingEnabled)
				    		item.StartTracking();
		    				ChangeTracker.RecordAdditionToCollectionProperties("CompactFields", item);
	                }
	            }
	        }

	        if (e.OldItems != null)
	        {
	            foreach (CompactField item in e.OldItems)
	            {
	                if (ReferenceEquals(item.CompactInterface, this))
	                {
	                    item.CompactInterface = null;
	                }
	                if (this.ChangeTracker.ChangeTrackingEnabled)
	                {
		    		ChangeTracker.RecordRemovalFromCollectionProperties("CompactFields", item);
			    	}
		    		}
		}
   }
	    #endregion
#region SearchableEntity Members

	    #region Public Methods

	    /// <summary>
	    /// This method validates the object using the validation rules defined
        /// in the data model for this entity.
	    /// </summary>
	    /// <returns>ValidationResults, which is a collection of
        /// Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult objects. Each
        /// ValidationResult object contains the name of the invalid
        /// property and the error message to display.
        /// </returns>
		[ExcludeFromCodeCoverage]
		[GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
	    {
	        return this.Validate(null, this.GetAllRulesets());
	    }

		#endregion


		/// <summary>
		/// This method gets a query string which allows to filter the result for search purpose.
		/// </summary>
		/// <returns>string, a string representation of the search criteria</returns>
		[ExcludeFromCodeCoverage]
		[GeneratedCode(@"WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public String SearchQuery
		{
			get{ return ""; }
		}


	    #endregion

	}

}
namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Linq;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Galvitix.PocoContext.Metrics;

    public partial class CompactInterface
    {
		public SysEnumPair DisplayType
		{			
			get { return CompactInterfaceType.Items.FirstOrDefault(item => item.WorkingValue == this.Type); }
		}

    }
} 
