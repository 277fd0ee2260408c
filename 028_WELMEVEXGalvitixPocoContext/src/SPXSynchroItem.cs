#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
	using System;
					using System.Collections.Generic;
					using System.ComponentModel;
using System.Linq;
using System.Data.Services.Common;
using System.Reflection;
using System.Transactions;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using System.Runtime.Serialization;

using WELMEVEX.Core.Poco;

using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


	[KnownType(typeof(SPXSetup))]
	[DataContract(IsReference=true)]
	public partial	class SPXSynchroItem : IObjectWithChangeTracker, IPoco,  ISearchable, INotifyPropertyChanged

	{
		//Backing fields:
		
				PocoMetadata _Metadata;
	        								[DataMember (EmitDefaultValue = false)]
Dictionary<string, object> _extendedColumns;
				Guid _Id;
		long _TimeStamp;
				long _LastSynchro;
		string _Type;
		Guid _SPXSetupId;
		SPXSetup _SPXSetup;
		

 
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public SPXSynchroItem()
		{

	
			//Set the base default values:
			_Id = Guid.NewGuid();
			
			var m = GetType().GetMethod("OnCreated", BindingFlags.Instance | BindingFlags.Public);
			if(m != null)
			{
				m.Invoke(this, null);
			}
		}


                public SysEnumPair DisplayType
        {
            get { return Metrics.SynchroType.Items.FirstOrDefault(v => v.WorkingValue == Type); }
        }

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}
		
		[DataMember(EmitDefaultValue = false, Order = 99)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public PocoMetadata Metadata
		{
		get { return _Metadata; }
		set
		{
			_Metadata = value;
		}
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get { return _extendedColumns ?? (_extendedColumns = new Dictionary<string, object>()); }
        }


        [DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        public Guid Id
		{
		get { return _Id; }
		set
		{
			if (_Id != value)
			{
				if (ChangeTracker.ChangeTrackingEnabled)
				{
					if (ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException(Properties.Resources.ExceptionPrimaryKeyReadOnly);
					}
				}
				_Id = value;
				OnPropertyChanged("Id");
			}
		}
		}	
		

				[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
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
		
								[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public long LastSynchro
		{
		get { return _LastSynchro; }
		set
		{
			if (_LastSynchro != value)
			{
				_LastSynchro = value;
				OnPropertyChanged("LastSynchro");
			}
		}
		}	
		
		
				[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSPXSynchroItemTypeLength_")]
		[NotNullValidator(MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorSPXSynchroItemTypeLength_")]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public String Type
		{
		get { return _Type; }
		set
		{
			if (_Type != value)
			{
				_Type = value;
				OnPropertyChanged("Type");
			}
		}
		}	
		
		
		
                 				[DataMember(EmitDefaultValue = false)]
		[GuidValidator(Ruleset = "Graph")]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Guid SPXSetupId
		{
		get { return _SPXSetupId; }
		set
		{
			if (_SPXSetupId != value)
			{
				ChangeTracker.RecordOriginalValue("SPXSetupId", _SPXSetupId);
				if (!IsDeserializing)
				{
				    if (SPXSetup != null)
				    {
					    if (SPXSetup.Id != value)
					    {
						    SPXSetup = null;
					    }
				    }
				}
				_SPXSetupId = value;
				OnPropertyChanged("SPXSetupId");
			}
		}
		}	
		
		
		
				[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
 		public SPXSetup SPXSetup
		{
		get { return _SPXSetup; }
		set
		{
			if (!ReferenceEquals(_SPXSetup, value))
			{
				var previousValue = _SPXSetup;
				_SPXSetup = value;
				FixupSPXSetup(previousValue);
				OnNavigationPropertyChanged("SPXSetup");
			}
		}
		}	
		
		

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
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (_propertyChanged != null)
			{
			    _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		event PropertyChangedEventHandler _propertyChanged;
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
		
		
		  ObjectChangeTracker _changeTracker;
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
              
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
				void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
              {
                  if (e.NewState == ObjectState.Deleted)
                  {
                      ClearNavigationProperties();
                  }
			  }    
			  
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

        [OnSerializedAttribute]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        
  					
		 // This entity type has no collections.
  
		

	
	
		
		
		
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void ClearNavigationProperties()
		{
SPXSetup = null;
			// This entity type has no collections.
		}
		
		
					
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		 void FixupSPXSetup(SPXSetup previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}
			
			if (previousValue != null && previousValue.SPXSynchroItems.Contains(this))
			{
				previousValue.SPXSynchroItems.Remove(this);
			}

			if (SPXSetup != null)
			{
				if (!SPXSetup.SPXSynchroItems.Contains(this))
				{
					SPXSetup.SPXSynchroItems.Add(this);
				}
                SPXSetupId = SPXSetup.Id;
			} 
			if (ChangeTracker.ChangeTrackingEnabled)
	       {
	           if (ChangeTracker.OriginalValues.ContainsKey("SPXSetup")
	               && ChangeTracker.OriginalValues["SPXSetup"] == SPXSetup)
	           {
	               ChangeTracker.OriginalValues.Remove("SPXSetup");
	           }
	           else
	           {
	               ChangeTracker.RecordOriginalValue("SPXSetup", previousValue);
	           }
				if (SPXSetup != null && !SPXSetup.ChangeTracker.ChangeTrackingEnabled)
				{
				    SPXSetup.StartTracking();
				}
			}
			
					
		}
			
	
		
								
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ValidationResults Validate()
        {
            return IPocoExtension.Validate(this, null, this.GetAllRulesets());
        }

		#region ISearchable Members
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get
            {
                return "Type like @searchPattern";
            }
        }
        #endregion
	}
}
#pragma warning restore 1591
