using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using WELMEVEX.Core.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using WELMEVEX.Core.Poco;


namespace WELMEVEX.Galvitix.PocoContext
{
    [DataContract( IsReference = true )]
    [KnownType( typeof(SpecificationItem) )]
    [MultiLanguage("Description")]
    [UpdateType( typeof(SpecificationItem))]
    public class Specification : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged {

        private PocoMetadata _metadata;
    
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Specification()
        {	
            _id = Guid.NewGuid();
            MethodInfo method = this.GetType().GetMethod("InitializePartial", BindingFlags.Instance | BindingFlags.Public);
            if(method != null) {
                object result = method.Invoke( this, null );
            }		
        }

        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get 
            {
                return ChangeTracker.State;  
            }
        }
        
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false, Order=99)]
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
        
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if(this.extendedColumns == null)
                {
                    this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }
    
    
    	private Guid _id;

    	
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[DataMember(EmitDefaultValue=false)]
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
                    if(ChangeTracker.ChangeTrackingEnabled)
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

    	
    	private long _timeStamp;
    	
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[DataMember(EmitDefaultValue=false)]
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

    	
    	private string _number;
    	
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[DataMember(EmitDefaultValue=false)]
    	[ExcludeFromCodeCoverage]
    			[NotNullValidator( MessageTemplateResourceName="ErrorSpecificationNumberLength__", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources) )]
		[StringLengthValidator( 1, 255, MessageTemplateResourceName="ErrorSpecificationNumberLength__", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources) )]
    	public string Number
    	{
    	    get 
    	    { 
    	        return _number; 
    	    }
    	    set
    	    {
    	        if (_number != value)
    	        {
                    _number = value;
    	            OnPropertyChanged("Number");
    	        }
    	    }
    	}

    	
    	private string _description_0;
    	
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[DataMember(EmitDefaultValue=false)]
    	[ExcludeFromCodeCoverage]
    			[IgnoreNulls]
		[StringLengthValidator( 0, 255, MessageTemplateResourceName="ErrorSpecificationDescriptionLength__", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources) )]
    	public string Description_0
    	{
    	    get 
    	    { 
    	        return _description_0; 
    	    }
    	    set
    	    {
    	        if (_description_0 != value)
    	        {
                    _description_0 = value;
    	            OnPropertyChanged("Description_0");
    	        }
    	    }
    	}

    	
    	private string _description_1;
    	
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[DataMember(EmitDefaultValue=false)]
    	[ExcludeFromCodeCoverage]
    			[IgnoreNulls]
		[StringLengthValidator( 0, 255, MessageTemplateResourceName="ErrorSpecificationDescriptionLength__", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources) )]
    	public string Description_1
    	{
    	    get 
    	    { 
    	        return _description_1; 
    	    }
    	    set
    	    {
    	        if (_description_1 != value)
    	        {
                    _description_1 = value;
    	            OnPropertyChanged("Description_1");
    	        }
    	    }
    	}

    	
    	private string _description_2;
    	
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[DataMember(EmitDefaultValue=false)]
    	[ExcludeFromCodeCoverage]
    			[IgnoreNulls]
		[StringLengthValidator( 0, 255, MessageTemplateResourceName="ErrorSpecificationDescriptionLength__", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources) )]
    	public string Description_2
    	{
    	    get 
    	    { 
    	        return _description_2; 
    	    }
    	    set
    	    {
    	        if (_description_2 != value)
    	        {
                    _description_2 = value;
    	            OnPropertyChanged("Description_2");
    	        }
    	    }
    	}

    	
    	private string _description_3;
    	
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[DataMember(EmitDefaultValue=false)]
    	[ExcludeFromCodeCoverage]
    			[IgnoreNulls]
		[StringLengthValidator( 0, 255, MessageTemplateResourceName="ErrorSpecificationDescriptionLength__", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources) )]
    	public string Description_3
    	{
    	    get 
    	    { 
    	        return _description_3; 
    	    }
    	    set
    	    {
    	        if (_description_3 != value)
    	        {
                    _description_3 = value;
    	            OnPropertyChanged("Description_3");
    	        }
    	    }
    	}

    	
    	private string _description_4;
    	
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[DataMember(EmitDefaultValue=false)]
    	[ExcludeFromCodeCoverage]
    			[IgnoreNulls]
		[StringLengthValidator( 0, 255, MessageTemplateResourceName="ErrorSpecificationDescriptionLength__", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources) )]
    	public string Description_4
    	{
    	    get 
    	    { 
    	        return _description_4; 
    	    }
    	    set
    	    {
    	        if (_description_4 != value)
    	        {
                    _description_4 = value;
    	            OnPropertyChanged("Description_4");
    	        }
    	    }
    	}

    	
    	private TrackableCollection<SpecificationItem> _specificationItems;
    	
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[DataMember(EmitDefaultValue=false)]
    	[ExcludeFromCodeCoverage]
    			[ObjectCollectionValidator( typeof(SpecificationItem), Ruleset="Graph" )]
    	public TrackableCollection<SpecificationItem> SpecificationItems
    	{
    	    get 
    	    { 
    	        if(_specificationItems == null)
    	        {
    	            _specificationItems = new TrackableCollection<SpecificationItem>();
    	            _specificationItems.CollectionChanged += FixupSpecificationItems;
    	        }
    	        return _specificationItems;
    	    }
    	    set
    	    {
    	        if (!ReferenceEquals(_specificationItems, value))
    	        {
                    if (ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set a collection when object tracking is enabled.");

    	            if (_specificationItems != null)
    	            {
    	                _specificationItems.CollectionChanged -= FixupSpecificationItems;
    	            }
    	            _specificationItems = value;
    	            if (_specificationItems != null)
    	            {
    	                _specificationItems.CollectionChanged += FixupSpecificationItems;
    	            }
                    OnNavigationPropertyChanged("SpecificationItems");
    	        }
    	    }
    	}
    	


    
        private Translatable _description;
    
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[ExcludeFromCodeCoverage]
    	public ITranslatable Description
    	{
    	    get 
    	    { 
    	        if(_description == null)
    	        {
    	             _description = new Translatable<Specification>( this, "Description", x => x.Description_0,
				x => x.Description_1,
				x => x.Description_2,
				x => x.Description_3,
				x => x.Description_4 );
    	        }
    	        return _description; 
    	    }
    	}
    

        
    	#region Change Tracking
    	
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
    	
    	
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[ExcludeFromCodeCoverage]
    	protected virtual void OnNavigationPropertyChanged(String propertyName)
    	{
    	    if (_propertyChanged != null)
    	    {
    	        _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    	    }
    	}
    	
    	private event PropertyChangedEventHandler _propertyChanged;
    	
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
    	
    	private ObjectChangeTracker _changeTracker;
    	
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[DataMember(EmitDefaultValue=false)]
    	[ExcludeFromCodeCoverage]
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
				    	
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    	{
    	    if (e.NewState == ObjectState.Deleted)
    	    {
    	        ClearNavigationProperties();
    	    }
    	}		

    	private bool _isDeserializing;
    	
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
		
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
	        ChangeTracker.ChangeTrackingEnabled = true;
        } 	

    	private bool _isSerializing;
    	
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[ExcludeFromCodeCoverage]
    	protected bool IsSerializing
    	{
    	    get {return _isSerializing;}
    	    private set { _isSerializing = value; }
    	}

    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
		
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        } 

    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[ExcludeFromCodeCoverage]
    	protected virtual void ClearNavigationProperties()
    	{
    	    SpecificationItems.Clear();
    	}
    	#endregion

        
    	#region Association Fixup
    	
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[ExcludeFromCodeCoverage]
    	private void FixupSpecificationItems(object sender, NotifyCollectionChangedEventArgs e)
    	{
    	    if (IsDeserializing)
    	    {
    	        return;
    	    }

    	    if (e.NewItems != null)
    	    {
    	        foreach (SpecificationItem item in e.NewItems)
    	        {
    	            item.Specification = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
					    ChangeTracker.RecordAdditionToCollectionProperties("SpecificationItems", item);
					}
    	        }
    	    }
            				
    	    if (e.OldItems != null)
    	    {
    	        foreach (SpecificationItem item in e.OldItems)
    	        {
    	            if (ReferenceEquals(item.Specification, this))
    	            {
    	                item.Specification = null;
    	            }
					if (ChangeTracker.ChangeTrackingEnabled)
					{
					    ChangeTracker.RecordRemovalFromCollectionProperties("SpecificationItems", item);
					}
    	        }
    	    }
    	}		
    	#endregion
    	
        #region Validation
    	
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }
		#endregion    


        #region ISearchable implementation

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public String SearchQuery { get { return "SELECT 0 as Id WHERE 1=0"; } }
        #endregion 
    }
}
