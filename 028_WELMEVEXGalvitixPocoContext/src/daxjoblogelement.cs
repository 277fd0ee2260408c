#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.Serialization;
	using System.Collections.Generic;
	using System.Reflection;
	using System.ComponentModel;
	using System.Linq;
	using System.Xml.Linq;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	using WELMEVEX.Core.Poco;
	using WELMEVEX.Core.Validation.Validators;
	using System.Resources;

	[MultiLanguageAttribute("Message")]
	[MultiLanguageAttribute("Source")]
	[KnownType(typeof(DaXJSON))]
	[KnownType(typeof(DaXJobLog))]
	[KnownType(typeof(DaXReceivedFile))]
	[DataContract(IsReference=true)]
	public class DaXJobLogElement : 
			IObjectWithChangeTracker,
			IPoco,
			INotifyPropertyChanged,
			ISearchable
	{
		// Primitive properties
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, Object> extendedColumns;
		private Guid _Id;
		private Int64 _TimeStamp;
		private String _FailedStepName;
		private DateTime _Date;
		private String _Level;
		private String _Message_0;
		private String _Message_1;
		private String _Message_2;
		private String _Message_3;
		private String _Message_4;
		private String _Source_0;
		private String _Source_1;
		private String _Source_2;
		private String _Source_3;
		private String _Source_4;
		private Guid _DaXJobLogId;
		private Nullable<Guid> _DaXReceivedFileId;
		private Nullable<Guid> _DaXJSONId;
		private DaXJobLog _DaXJobLog;
		private DaXJSON _DaXJSON;
		private DaXReceivedFile _DaXReceivedFile;
		private Translatable _Message;
		private Translatable _Source;
		private ObjectChangeTracker _ChangeTracker;
		
	
		#region ctor
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public DaXJobLogElement()
		{
			_Id = Guid.NewGuid();
			MethodInfo OnCtorMethod = GetType().GetMethod(EncodedStrings.Get(1579635), BindingFlags.Instance | BindingFlags.Public);
			if(OnCtorMethod != null)
			{
				OnCtorMethod.Invoke(this, null);
			}
		}
		
		#endregion
		
		#region ObjectState
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ObjectState State
		{
			get
			{
				return this.ChangeTracker.State;
			}
		}
		
		#endregion
		
		#region Metadata
		
		[DataMember(EmitDefaultValue=false,Order=99)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public PocoMetadata Metadata { get; set; }

		#endregion
		
		#region Extended columns

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Dictionary<string, Object> ExtendedColumns
		{
			get
			{
				if (extendedColumns == null)
				{
					extendedColumns = new Dictionary<string, Object>();
				}

				return extendedColumns;
			}
		}
		#endregion
		
		#region Primitive Properties

		#region Id

		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Guid Id
		{
			get
			{
				return _Id;
			}
			set
			{
				if(_Id != value)
				{
					if(ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
						{
							throw new InvalidOperationException(EncodedStrings.Get(1580090));
						}
					}
					
					_Id = value;
					OnPropertyChanged(EncodedStrings.Get(1579152));
				}
			}
		}
		#endregion
		#region TimeStamp

		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Int64 TimeStamp
		{
			get
			{
				return _TimeStamp;
			}
			set
			{
				if(_TimeStamp != value)
				{
					ChangeTracker.RecordOriginalValue(EncodedStrings.Get(1579157), _TimeStamp);
					
					_TimeStamp = value;
					OnPropertyChanged(EncodedStrings.Get(1579157));
				}
			}
		}
		#endregion
		#region FailedStepName

		[DataMember(EmitDefaultValue=false)]
		[NotNullValidator(MessageTemplateResourceType=typeof(Properties.Resources), MessageTemplateResourceName="ErrorDaXJobLogElementFailedStepNameLength_")]
		[StringLengthValidator(1, 255, MessageTemplateResourceType=typeof(Properties.Resources), MessageTemplateResourceName="ErrorDaXJobLogElementFailedStepNameLength_")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public String FailedStepName
		{
			get
			{
				return _FailedStepName;
			}
			set
			{
				if(_FailedStepName != value)
				{
					
					_FailedStepName = value;
					OnPropertyChanged(EncodedStrings.Get(1641192));
				}
			}
		}
		#endregion
		#region Date

		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public DateTime Date
		{
			get
			{
				return _Date;
			}
			set
			{
				if(_Date != value)
				{
					
					_Date = value;
					OnPropertyChanged(EncodedStrings.Get(1582750));
				}
			}
		}
		#endregion
		#region Level

		[DataMember(EmitDefaultValue=false)]
		[NotNullValidator(MessageTemplateResourceType=typeof(Properties.Resources), MessageTemplateResourceName="ErrorDaXJobLogElementLevelLength_")]
		[StringLengthValidator(1, 64, MessageTemplateResourceType=typeof(Properties.Resources), MessageTemplateResourceName="ErrorDaXJobLogElementLevelLength_")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public String Level
		{
			get
			{
				return _Level;
			}
			set
			{
				if(_Level != value)
				{
					
					_Level = value;
					OnPropertyChanged(EncodedStrings.Get(1606593));
				}
			}
		}
		#endregion
		#region Message_0

		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public String Message_0
		{
			get
			{
				return _Message_0;
			}
			set
			{
				if(_Message_0 != value)
				{
					
					_Message_0 = value;
					OnPropertyChanged(EncodedStrings.Get(1590015));
				}
			}
		}
		#endregion
		#region Message_1

		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public String Message_1
		{
			get
			{
				return _Message_1;
			}
			set
			{
				if(_Message_1 != value)
				{
					
					_Message_1 = value;
					OnPropertyChanged(EncodedStrings.Get(1590034));
				}
			}
		}
		#endregion
		#region Message_2

		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public String Message_2
		{
			get
			{
				return _Message_2;
			}
			set
			{
				if(_Message_2 != value)
				{
					
					_Message_2 = value;
					OnPropertyChanged(EncodedStrings.Get(1590053));
				}
			}
		}
		#endregion
		#region Message_3

		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public String Message_3
		{
			get
			{
				return _Message_3;
			}
			set
			{
				if(_Message_3 != value)
				{
					
					_Message_3 = value;
					OnPropertyChanged(EncodedStrings.Get(1590072));
				}
			}
		}
		#endregion
		#region Message_4

		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public String Message_4
		{
			get
			{
				return _Message_4;
			}
			set
			{
				if(_Message_4 != value)
				{
					
					_Message_4 = value;
					OnPropertyChanged(EncodedStrings.Get(1590091));
				}
			}
		}
		#endregion
		#region Source_0

		[DataMember(EmitDefaultValue=false)]
		[IgnoreNulls()]
		[StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(Properties.Resources), MessageTemplateResourceName="ErrorDaXJobLogElementSourceLength_")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public String Source_0
		{
			get
			{
				return _Source_0;
			}
			set
			{
				if(_Source_0 != value)
				{
					
					_Source_0 = value;
					OnPropertyChanged(EncodedStrings.Get(1641221));
				}
			}
		}
		#endregion
		#region Source_1

		[DataMember(EmitDefaultValue=false)]
		[IgnoreNulls()]
		[StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(Properties.Resources), MessageTemplateResourceName="ErrorDaXJobLogElementSourceLength_")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public String Source_1
		{
			get
			{
				return _Source_1;
			}
			set
			{
				if(_Source_1 != value)
				{
					
					_Source_1 = value;
					OnPropertyChanged(EncodedStrings.Get(1641238));
				}
			}
		}
		#endregion
		#region Source_2

		[DataMember(EmitDefaultValue=false)]
		[IgnoreNulls()]
		[StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(Properties.Resources), MessageTemplateResourceName="ErrorDaXJobLogElementSourceLength_")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public String Source_2
		{
			get
			{
				return _Source_2;
			}
			set
			{
				if(_Source_2 != value)
				{
					
					_Source_2 = value;
					OnPropertyChanged(EncodedStrings.Get(1641255));
				}
			}
		}
		#endregion
		#region Source_3

		[DataMember(EmitDefaultValue=false)]
		[IgnoreNulls()]
		[StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(Properties.Resources), MessageTemplateResourceName="ErrorDaXJobLogElementSourceLength_")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public String Source_3
		{
			get
			{
				return _Source_3;
			}
			set
			{
				if(_Source_3 != value)
				{
					
					_Source_3 = value;
					OnPropertyChanged(EncodedStrings.Get(1641272));
				}
			}
		}
		#endregion
		#region Source_4

		[DataMember(EmitDefaultValue=false)]
		[IgnoreNulls()]
		[StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(Properties.Resources), MessageTemplateResourceName="ErrorDaXJobLogElementSourceLength_")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public String Source_4
		{
			get
			{
				return _Source_4;
			}
			set
			{
				if(_Source_4 != value)
				{
					
					_Source_4 = value;
					OnPropertyChanged(EncodedStrings.Get(1641289));
				}
			}
		}
		#endregion
		#region DaXJobLogId

		[DataMember(EmitDefaultValue=false)]
		[GuidValidator(Ruleset="Graph")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Guid DaXJobLogId
		{
			get
			{
				return _DaXJobLogId;
			}
			set
			{
				if(_DaXJobLogId != value)
				{
					ChangeTracker.RecordOriginalValue(EncodedStrings.Get(1641306), _DaXJobLogId);
					if(!IsDeserializing)
					{
						if(this.DaXJobLog != null)
						{
							if(this.DaXJobLog.Id != value)
							{
								this.DaXJobLog = null;
							}
						}
					}
					
					_DaXJobLogId = value;
					OnPropertyChanged(EncodedStrings.Get(1641306));
				}
			}
		}
		#endregion
		#region DaXReceivedFileId

		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Nullable<Guid> DaXReceivedFileId
		{
			get
			{
				return _DaXReceivedFileId;
			}
			set
			{
				if(_DaXReceivedFileId != value)
				{
					ChangeTracker.RecordOriginalValue(EncodedStrings.Get(1641329), _DaXReceivedFileId);
					if(!IsDeserializing)
					{
						if(this.DaXReceivedFile != null)
						{
							if(this.DaXReceivedFile.Id != value)
							{
								this.DaXReceivedFile = null;
							}
						}
					}
					
					_DaXReceivedFileId = value;
					OnPropertyChanged(EncodedStrings.Get(1641329));
				}
			}
		}
		#endregion
		#region DaXJSONId

		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Nullable<Guid> DaXJSONId
		{
			get
			{
				return _DaXJSONId;
			}
			set
			{
				if(_DaXJSONId != value)
				{
					ChangeTracker.RecordOriginalValue(EncodedStrings.Get(1641364), _DaXJSONId);
					if(!IsDeserializing)
					{
						if(this.DaXJSON != null)
						{
							if(this.DaXJSON.Id != value)
							{
								this.DaXJSON = null;
							}
						}
					}
					
					_DaXJSONId = value;
					OnPropertyChanged(EncodedStrings.Get(1641364));
				}
			}
		}
		#endregion
		#endregion
		
		#region Navigation properties

		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public DaXJobLog DaXJobLog
		{
			get
			{
				return _DaXJobLog;
			}
			set
			{
				if(!ReferenceEquals(_DaXJobLog, value))
				{
					var previousValue = _DaXJobLog;
					_DaXJobLog = value;
					FixupDaXJobLog(previousValue);
					OnNavigationPropertyChanged(EncodedStrings.Get(1641383));
				}
			}
		}
    

		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public DaXJSON DaXJSON
		{
			get
			{
				return _DaXJSON;
			}
			set
			{
				if(!ReferenceEquals(_DaXJSON, value))
				{
					var previousValue = _DaXJSON;
					_DaXJSON = value;
					FixupDaXJSON(previousValue);
					OnNavigationPropertyChanged(EncodedStrings.Get(1641402));
				}
			}
		}
    

		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public DaXReceivedFile DaXReceivedFile
		{
			get
			{
				return _DaXReceivedFile;
			}
			set
			{
				if(!ReferenceEquals(_DaXReceivedFile, value))
				{
					var previousValue = _DaXReceivedFile;
					_DaXReceivedFile = value;
					FixupDaXReceivedFile(previousValue);
					OnNavigationPropertyChanged(EncodedStrings.Get(1641417));
				}
			}
		}
    
		#endregion
		#region Multi language properties

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ITranslatable Message
		{
			get 
			{
				return _Message ?? (_Message = new Translatable<DaXJobLogElement>(this, EncodedStrings.Get(1590846), 
    
					e => e.Message_0,
					e => e.Message_1,
					e => e.Message_2,
					e => e.Message_3,
					e => e.Message_4));
			}
		}
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ITranslatable Source
		{
			get 
			{
				return _Source ?? (_Source = new Translatable<DaXJobLogElement>(this, EncodedStrings.Get(1641448), 
    
					e => e.Source_0,
					e => e.Source_1,
					e => e.Source_2,
					e => e.Source_3,
					e => e.Source_4));
			}
		}
		#endregion
		#region ChangeTracking

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void OnPropertyChanged(String propertyName)
		{			
		    if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			if (_propertyChanged != null)
			{ 
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName)); 
			}	
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
            if (_propertyChanged != null)
			{ 
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName)); 
			}	
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
		

		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				if(_ChangeTracker == null)
				{
					this._ChangeTracker = new ObjectChangeTracker();
					_ChangeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
				}
				return _ChangeTracker;
			}
			set
			{
				if(_ChangeTracker != null)
				{
					this._ChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}
				this._ChangeTracker = value;
				if(_ChangeTracker != null)
				{
					this._ChangeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
		    if(e.NewState == ObjectState.Deleted)
		    {
		        ClearNavigationProperties();
		    }	
		}
		#endregion
		
		#region Serialization
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		bool _isDeserializing;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnDeserializingMethod(StreamingContext context)
		{
		    IsDeserializing = true;	
		}

		[OnDeserialized]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		bool _isSerializing;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnSerializingMethod(StreamingContext context)
		{
		    IsSerializing = true;	
		}

		[OnSerialized]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnSerializedMethod(StreamingContext context)
		{
		    IsSerializing = false;	
		}
		#endregion

		#region Misc

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			this.DaXJobLog = null;
			this.DaXJSON = null;
			this.DaXReceivedFile = null;
		}
		#endregion
		#region FixUp

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		void FixupDaXJobLog(DaXJobLog previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}
			
			if(previousValue != null)
			{
				if(previousValue.DaXJobLogElements.Contains(this))
				{
					previousValue.DaXJobLogElements.Remove(this);
				}
			}
        	
			if(DaXJobLog != null)
			{
				if(!DaXJobLog.DaXJobLogElements.Contains(this))
				{
					DaXJobLog.DaXJobLogElements.Add(this);
				}
				this.DaXJobLogId = DaXJobLog.Id;
			}
        	
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey(EncodedStrings.Get(1641383)) 
					&& (ChangeTracker.OriginalValues[EncodedStrings.Get(1641383)] == this.DaXJobLog))
				{
					ChangeTracker.OriginalValues.Remove(EncodedStrings.Get(1641383));
				}
				else
				{
					ChangeTracker.RecordOriginalValue(EncodedStrings.Get(1641383), previousValue);
				}
				if (this.DaXJobLog != null && !this.DaXJobLog.ChangeTracker.ChangeTrackingEnabled)
				{
					this.DaXJobLog.StartTracking();
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		void FixupDaXJSON(DaXJSON previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}
			
			if (DaXJSON != null)
			{
				DaXJSONId = DaXJSON.Id;
			}
        	else if (!skipKeys)
			{
				DaXJSONId = null;
			}
        	
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey(EncodedStrings.Get(1641402)) 
					&& (ChangeTracker.OriginalValues[EncodedStrings.Get(1641402)] == this.DaXJSON))
				{
					ChangeTracker.OriginalValues.Remove(EncodedStrings.Get(1641402));
				}
				else
				{
					ChangeTracker.RecordOriginalValue(EncodedStrings.Get(1641402), previousValue);
				}
				if (this.DaXJSON != null && !this.DaXJSON.ChangeTracker.ChangeTrackingEnabled)
				{
					this.DaXJSON.StartTracking();
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		void FixupDaXReceivedFile(DaXReceivedFile previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}
			
			if (DaXReceivedFile != null)
			{
				DaXReceivedFileId = DaXReceivedFile.Id;
			}
        	else if (!skipKeys)
			{
				DaXReceivedFileId = null;
			}
        	
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey(EncodedStrings.Get(1641417)) 
					&& (ChangeTracker.OriginalValues[EncodedStrings.Get(1641417)] == this.DaXReceivedFile))
				{
					ChangeTracker.OriginalValues.Remove(EncodedStrings.Get(1641417));
				}
				else
				{
					ChangeTracker.RecordOriginalValue(EncodedStrings.Get(1641417), previousValue);
				}
				if (this.DaXReceivedFile != null && !this.DaXReceivedFile.ChangeTracker.ChangeTrackingEnabled)
				{
					this.DaXReceivedFile.StartTracking();
				}
			}
		}
		#endregion


		#region Validation
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		{
			return IPocoExtension.Validate(this, null, this.GetAllRulesets());
		}
		#endregion

	
		#region Search properties
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public string SearchQuery
		{
			get
			{
				return EncodedStrings.Get(1641461);
			}
		}
		#endregion
		public SysEnumPair DisplayLevel 
		{
            get 
            {
                return SysEnumBase<WELMEVEX.Galvitix.PocoContext.Metrics.LogElementLevel>.Items.FirstOrDefault(a => a.WorkingValue == this.Level);
            }
        }
	}
}

#pragma warning restore 1591
