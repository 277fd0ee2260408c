using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace WELMEVEX.Galvitix.PocoContext
{
	[KnownType(typeof(SPXSynchroDetail))]
	[KnownType(typeof(SPXSynchroItem))]
	[DataContract(IsReference=true)]
	[SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1406:DebugAssertMustProvideMessageText", Justification = "Reviewed.")]
	public partial class SPXSetup : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		#region Fields
	
		private PocoMetadata _metadata;
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> _extendedColumns;
		private Guid _id;
		private long _timeStamp;
		private string _companyIdentification;
		private string _companyKey;
		private string _errorEmails;
		private int _logSynchroNb;
		private DateTime _currentSynchroTime;
		private DateTime _lastSynchro;
		private TrackableCollection<SPXSynchroDetail> _sPXSynchroDetails;
		private TrackableCollection<SPXSynchroItem> _sPXSynchroItems;

		private event PropertyChangedEventHandler PropertyChanged;

		private ObjectChangeTracker _changeTracker;
	
		#endregion

		#region Constructors
	
		[ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public SPXSetup()
		{
			_id = Guid.NewGuid();
			MethodInfo method = GetType().GetMethod("OnResolveConflicts", BindingFlags.Instance | BindingFlags.Public);
			if (method != null)
			{
			    var unused = method.Invoke(this, null);
			}
		}
		
		#endregion
		#region POCO State
		[ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		
		///<summary>
		///	Specifies the <see cref="IPoco" /> state of the current object.
		///</summary>
		public ObjectState State
		{ 
			get { return ChangeTracker.State; }
		}
		#endregion
		#region Extended Properties
		[ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, Order = 99)]
		public PocoMetadata Metadata
		{
			get { return _metadata; }
			set { _metadata = value; }
		}
		

		[ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Dictionary<string, object> ExtendedColumns
		{
			get
			{
				if (_extendedColumns == null)
				{
					_extendedColumns = new Dictionary<string, object>();
				}
				
				return _extendedColumns;
			}
		}

		#endregion
		#region Primitive Properties

		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
						throw new InvalidOperationException("Property 'Id' is part of the object's key information and cannot be modified.");

					_id = value;
					
					OnPropertyChanged("Id");
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[StringLengthValidator(0, 255,MessageTemplateResourceName="ErrorSPXSetupCompanyIdentificationLength_",MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string CompanyIdentification
		{
			get
			{
				return _companyIdentification;
			}
			set
			{
				if (_companyIdentification != value)
				{
					
					_companyIdentification = value;
					
					OnPropertyChanged("CompanyIdentification");
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[StringLengthValidator(0, 255,MessageTemplateResourceName="ErrorSPXSetupCompanyKeyLength_",MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string CompanyKey
		{
			get
			{
				return _companyKey;
			}
			set
			{
				if (_companyKey != value)
				{
					
					_companyKey = value;
					
					OnPropertyChanged("CompanyKey");
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[StringLengthValidator(0, 255,MessageTemplateResourceName="ErrorSPXSetupErrorEmailsLength_",MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string ErrorEmails
		{
			get
			{
				return _errorEmails;
			}
			set
			{
				if (_errorEmails != value)
				{
					
					_errorEmails = value;
					
					OnPropertyChanged("ErrorEmails");
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public int LogSynchroNb
		{
			get
			{
				return _logSynchroNb;
			}
			set
			{
				if (_logSynchroNb != value)
				{
					
					_logSynchroNb = value;
					
					OnPropertyChanged("LogSynchroNb");
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public DateTime CurrentSynchroTime
		{
			get
			{
				return _currentSynchroTime;
			}
			set
			{
				if (_currentSynchroTime != value)
				{
					
					_currentSynchroTime = value;
					
					OnPropertyChanged("CurrentSynchroTime");
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public DateTime LastSynchro
		{
			get
			{
				return _lastSynchro;
			}
			set
			{
				if (_lastSynchro != value)
				{
					
					_lastSynchro = value;
					
					OnPropertyChanged("LastSynchro");
				}
			}
		}

		#endregion
		#region Navigation Properties

        [ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[ObjectCollectionValidator(typeof(SPXSynchroDetail), Ruleset="Graph")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public TrackableCollection<SPXSynchroDetail> SPXSynchroDetails
		{
			get
			{
				if (_sPXSynchroDetails == null)
		        {
            		_sPXSynchroDetails = new TrackableCollection<SPXSynchroDetail>();
					_sPXSynchroDetails.CollectionChanged += FixupSPXSynchroDetails;
				}			
				return _sPXSynchroDetails;
			}
			set
			{
				if (!ReferenceEquals(_sPXSynchroDetails, value))
				{
                    if (ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");

					if (_sPXSynchroDetails != null)
					{
						_sPXSynchroDetails.CollectionChanged -= FixupSPXSynchroDetails;
					}
					_sPXSynchroDetails = value;
					if (_sPXSynchroDetails != null)
					{
						_sPXSynchroDetails.CollectionChanged += FixupSPXSynchroDetails;
					}
					OnNavigationPropertyChanged("SPXSynchroDetails");
				}
			}
		}

        [ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[ObjectCollectionValidator(typeof(SPXSynchroItem), Ruleset="Graph")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public TrackableCollection<SPXSynchroItem> SPXSynchroItems
		{
			get
			{
				if (_sPXSynchroItems == null)
		        {
            		_sPXSynchroItems = new TrackableCollection<SPXSynchroItem>();
					_sPXSynchroItems.CollectionChanged += FixupSPXSynchroItems;
				}			
				return _sPXSynchroItems;
			}
			set
			{
				if (!ReferenceEquals(_sPXSynchroItems, value))
				{
                    if (ChangeTracker.ChangeTrackingEnabled)
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");

					if (_sPXSynchroItems != null)
					{
						_sPXSynchroItems.CollectionChanged -= FixupSPXSynchroItems;
					}
					_sPXSynchroItems = value;
					if (_sPXSynchroItems != null)
					{
						_sPXSynchroItems.CollectionChanged += FixupSPXSynchroItems;
					}
					OnNavigationPropertyChanged("SPXSynchroItems");
				}
			}
		}

		#endregion

		#region Property Change Event Handling
		[ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

		[ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
		
		#endregion

		#region ChangeTracking

		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// lazy loaded in case the POCO trackable is deserialized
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
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}

		private bool _deserializing;

        [ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing
        {
            get { return _deserializing; }
            private set { _deserializing = value; }
        }
		
		[ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		[ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;

			ChangeTracker.ChangeTrackingEnabled = true;
		}

        private bool _serializing;

		[ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsSerializing
		{
		    get { return _serializing; }
		    private set { _serializing = value; }
		}

	    [ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}
		
		[ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}

		[ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			SPXSynchroDetails.Clear();
			SPXSynchroItems.Clear();
		}

		#endregion

		#region Association Fixup

        [ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupSPXSynchroDetails(object sender, NotifyCollectionChangedEventArgs e)
		{
		    if (IsDeserializing)
		    {
		        return;
		    }

			if (e.NewItems != null)
			{
				foreach (SPXSynchroDetail item in e.NewItems)
				{
					item.SPXSetup = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("SPXSynchroDetails", item);					
					}
				}
			}
			if (e.OldItems != null)
			{
				foreach (SPXSynchroDetail item in e.OldItems)
				{
                    if (ReferenceEquals(item.SPXSetup, this))
					{
						item.SPXSetup = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("SPXSynchroDetails", item);	
					}
				}
			}
		}

        [ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupSPXSynchroItems(object sender, NotifyCollectionChangedEventArgs e)
		{
		    if (IsDeserializing)
		    {
		        return;
		    }

			if (e.NewItems != null)
			{
				foreach (SPXSynchroItem item in e.NewItems)
				{
					item.SPXSetup = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("SPXSynchroItems", item);					
					}
				}
			}
			if (e.OldItems != null)
			{
				foreach (SPXSynchroItem item in e.OldItems)
				{
                    if (ReferenceEquals(item.SPXSetup, this))
					{
						item.SPXSetup = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("SPXSynchroItems", item);	
					}
				}
			}
		}

		#endregion

		[ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string SearchQuery => Properties.Resources.SPXSetup_SearchQuery;
	}
}
