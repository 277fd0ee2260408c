using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;

using Microsoft.Practices.EnterpriseLibrary.Validation; 
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators; 
using WELMEVEX.Galvitix.PocoContext.Properties;
using System.Linq;
namespace WELMEVEX.Galvitix.PocoContext
{

	[KnownType(typeof(AccountingTransaction))]
	[DataContract(IsReference = true)]
	[MultiLanguage("Description")]
	[MultiLanguage("FrequencyTitle")]
	public class AccountingBatch : IObjectWithChangeTracker, INotifyPropertyChanged, IPoco, ISearchable
	{
		#region Private Fields
	
		private PocoMetadata _Metadata;
		
		[DataMember(EmitDefaultValue=false)]
		private Dictionary<string, object> extendedColumns;
		
		private Guid _Id;
		private Int64 _TimeStamp;
		private DateTime? _LastTransferDate;
		private DateTime _NextTransferDate;
		private Boolean _IsRepetitive;
		private String _Frequency;
		private Boolean _IsDayOfMonth;
		private String _Number;
		private String _Description_0;
		private String _Description_1;
		private String _Description_2;
		private String _Description_3;
		private String _Description_4;
		private String _FrequencyTitle_0;
		private String _FrequencyTitle_1;
		private String _FrequencyTitle_2;
		private String _FrequencyTitle_3;
		private String _FrequencyTitle_4;

		private TrackableCollection<AccountingTransaction> _AccountingTransactions;
		private ITranslatable _Description;
		private ITranslatable _FrequencyTitle;

		private ObjectChangeTracker _ChangeTracker;
		private bool _isDeserializing;
		private bool _isSerializing;

		private event PropertyChangedEventHandler PropertyChanged;
	
		#endregion

		#region Constructor

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		public AccountingBatch()
		{
			_Id = Guid.NewGuid();
			MethodInfo initializer = GetType().GetMethod("UNREADABLE_METHOD_NAME", BindingFlags.Instance | BindingFlags.Public);
			if (initializer != null)
			{
				initializer.Invoke(this, null);
			}
		}

		#endregion

		#region INotifyPropertyChanged & INotifyPropertyChanging Members

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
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
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}


		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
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
		
		/// <summary>
		/// Used to track changes made to this object since serialization.
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		public ObjectChangeTracker ChangeTracker
		{
			get {
				if (this._ChangeTracker == null)
				{
					this._ChangeTracker = new ObjectChangeTracker();
					this._ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return this._ChangeTracker;
			}
			set { 
				if (this._ChangeTracker != null)
				{
					this._ChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}
				this._ChangeTracker = value; 
				if (this._ChangeTracker != null)
				{
					this._ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}	
			}
		}

		/// <summary>
		/// Gets the current state of this object.
		/// </summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}

		/// <summary>
		/// Called when the state of this object changes.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}

		#region Serialization & Deserialization
	
		/// <summary>
		/// Returns whether this object is being deserialized.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		protected bool IsDeserializing
		{
			get { return _isDeserializing; }
			private set { _isDeserializing = value; }
		}

		/// <summary>
		/// Called by Object Serialization just before any other action.
		/// </summary>
		/// <param name="context"></param>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		/// <summary>
		/// Called by Object Serialization at the end of the deserialization process.
		/// </summary>
		/// <param name="context"></param>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}
	
		/// <summary>
		/// Returns whether this object is being serialized.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		protected bool IsSerializing
		{
			get { return _isSerializing; }
			private set { _isSerializing = value; }
		}

		/// <summary>
		/// Called by Object Serialization just befor ethe start of the serialization process.
		/// </summary>
		/// <param name="context"></param>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}

		/// <summary>
		/// Called by Object Serialization at the end of the serialization process.
		/// </summary>
		/// <param name="context"></param>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}
	
		#endregion

		#endregion		
	
		#region Other members

		/// <summary>
		/// Gets or sets the POCO metadata of the object.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[DataMember(EmitDefaultValue=false, Order=99)]
		public  PocoMetadata Metadata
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
        /// Holds extended unmapped columns.
        /// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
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

		/// <summary>
		/// Removes all reference navigation properties from this object.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
		  AccountingTransactions.Clear();
		}
		
	
		#endregion

		#region Primitive Properties
		
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public Guid Id
		{
			get
			{
				return _Id;
			}
			set
			{
				if (_Id != value)
				{
				    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                            throw new InvalidOperationException("The read-only property 'Id' cannot be changed after the POCO is already tracked.");
                    }
					_Id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public Int64 TimeStamp
		{
			get
			{
				return _TimeStamp;
			}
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
		

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public DateTime? LastTransferDate
		{
			get
			{
				return _LastTransferDate;
			}
			set
			{
				if (_LastTransferDate != value)
				{
					_LastTransferDate = value;
					OnPropertyChanged("LastTransferDate");
				}
			}
		}
		

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public DateTime NextTransferDate
		{
			get
			{
				return _NextTransferDate;
			}
			set
			{
				if (_NextTransferDate != value)
				{
					_NextTransferDate = value;
					OnPropertyChanged("NextTransferDate");
				}
			}
		}
		

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public Boolean IsRepetitive
		{
			get
			{
				return _IsRepetitive;
			}
			set
			{
				if (_IsRepetitive != value)
				{
					_IsRepetitive = value;
					OnPropertyChanged("IsRepetitive");
				}
			}
		}
		

		[NotNullValidator(MessageTemplateResourceType = typeof (Resources), MessageTemplateResourceName="ErrorAccountingBatchFrequencyLength_")]
		[StringLengthValidator(lowerBound: 1, upperBound: 64,  MessageTemplateResourceType = typeof (Resources), MessageTemplateResourceName="ErrorAccountingBatchFrequencyLength_")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public String Frequency
		{
			get
			{
				return _Frequency;
			}
			set
			{
				if (_Frequency != value)
				{
					_Frequency = value;
					OnPropertyChanged("Frequency");
				}
			}
		}
		

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public Boolean IsDayOfMonth
		{
			get
			{
				return _IsDayOfMonth;
			}
			set
			{
				if (_IsDayOfMonth != value)
				{
					_IsDayOfMonth = value;
					OnPropertyChanged("IsDayOfMonth");
				}
			}
		}
		

		[NotNullValidator(MessageTemplateResourceType = typeof (Resources), MessageTemplateResourceName="ErrorAccountingBatchNumberLength__")]
		[StringLengthValidator(lowerBound: 1, upperBound: 255,  MessageTemplateResourceType = typeof (Resources), MessageTemplateResourceName="ErrorAccountingBatchNumberLength__")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public String Number
		{
			get
			{
				return _Number;
			}
			set
			{
				if (_Number != value)
				{
					_Number = value;
					OnPropertyChanged("Number");
				}
			}
		}
		

		[IgnoreNulls()]
		[StringLengthValidator(lowerBound: 0, upperBound: 255,  MessageTemplateResourceType = typeof (Resources), MessageTemplateResourceName="ErrorAccountingBatchDescriptionLength__")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public String Description_0
		{
			get
			{
				return _Description_0;
			}
			set
			{
				if (_Description_0 != value)
				{
					_Description_0 = value;
					OnPropertyChanged("Description_0");
				}
			}
		}
		

		[IgnoreNulls()]
		[StringLengthValidator(lowerBound: 0, upperBound: 255,  MessageTemplateResourceType = typeof (Resources), MessageTemplateResourceName="ErrorAccountingBatchDescriptionLength__")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public String Description_1
		{
			get
			{
				return _Description_1;
			}
			set
			{
				if (_Description_1 != value)
				{
					_Description_1 = value;
					OnPropertyChanged("Description_1");
				}
			}
		}
		

		[IgnoreNulls()]
		[StringLengthValidator(lowerBound: 0, upperBound: 255,  MessageTemplateResourceType = typeof (Resources), MessageTemplateResourceName="ErrorAccountingBatchDescriptionLength__")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public String Description_2
		{
			get
			{
				return _Description_2;
			}
			set
			{
				if (_Description_2 != value)
				{
					_Description_2 = value;
					OnPropertyChanged("Description_2");
				}
			}
		}
		

		[IgnoreNulls()]
		[StringLengthValidator(lowerBound: 0, upperBound: 255,  MessageTemplateResourceType = typeof (Resources), MessageTemplateResourceName="ErrorAccountingBatchDescriptionLength__")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public String Description_3
		{
			get
			{
				return _Description_3;
			}
			set
			{
				if (_Description_3 != value)
				{
					_Description_3 = value;
					OnPropertyChanged("Description_3");
				}
			}
		}
		

		[IgnoreNulls()]
		[StringLengthValidator(lowerBound: 0, upperBound: 255,  MessageTemplateResourceType = typeof (Resources), MessageTemplateResourceName="ErrorAccountingBatchDescriptionLength__")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public String Description_4
		{
			get
			{
				return _Description_4;
			}
			set
			{
				if (_Description_4 != value)
				{
					_Description_4 = value;
					OnPropertyChanged("Description_4");
				}
			}
		}
		

		[IgnoreNulls()]
		[StringLengthValidator(lowerBound: 0, upperBound: 255,  MessageTemplateResourceType = typeof (Resources), MessageTemplateResourceName="ErrorAccountingBatchFrequencyTitleLength_")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public String FrequencyTitle_0
		{
			get
			{
				return _FrequencyTitle_0;
			}
			set
			{
				if (_FrequencyTitle_0 != value)
				{
					_FrequencyTitle_0 = value;
					OnPropertyChanged("FrequencyTitle_0");
				}
			}
		}
		

		[IgnoreNulls()]
		[StringLengthValidator(lowerBound: 0, upperBound: 255,  MessageTemplateResourceType = typeof (Resources), MessageTemplateResourceName="ErrorAccountingBatchFrequencyTitleLength_")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public String FrequencyTitle_1
		{
			get
			{
				return _FrequencyTitle_1;
			}
			set
			{
				if (_FrequencyTitle_1 != value)
				{
					_FrequencyTitle_1 = value;
					OnPropertyChanged("FrequencyTitle_1");
				}
			}
		}
		

		[IgnoreNulls()]
		[StringLengthValidator(lowerBound: 0, upperBound: 255,  MessageTemplateResourceType = typeof (Resources), MessageTemplateResourceName="ErrorAccountingBatchFrequencyTitleLength_")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public String FrequencyTitle_2
		{
			get
			{
				return _FrequencyTitle_2;
			}
			set
			{
				if (_FrequencyTitle_2 != value)
				{
					_FrequencyTitle_2 = value;
					OnPropertyChanged("FrequencyTitle_2");
				}
			}
		}
		

		[IgnoreNulls()]
		[StringLengthValidator(lowerBound: 0, upperBound: 255,  MessageTemplateResourceType = typeof (Resources), MessageTemplateResourceName="ErrorAccountingBatchFrequencyTitleLength_")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public String FrequencyTitle_3
		{
			get
			{
				return _FrequencyTitle_3;
			}
			set
			{
				if (_FrequencyTitle_3 != value)
				{
					_FrequencyTitle_3 = value;
					OnPropertyChanged("FrequencyTitle_3");
				}
			}
		}
		

		[IgnoreNulls()]
		[StringLengthValidator(lowerBound: 0, upperBound: 255,  MessageTemplateResourceType = typeof (Resources), MessageTemplateResourceName="ErrorAccountingBatchFrequencyTitleLength_")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public String FrequencyTitle_4
		{
			get
			{
				return _FrequencyTitle_4;
			}
			set
			{
				if (_FrequencyTitle_4 != value)
				{
					_FrequencyTitle_4 = value;
					OnPropertyChanged("FrequencyTitle_4");
				}
			}
		}
		

		#endregion
		
		#region Navigation Properties

		[ObjectCollectionValidator(typeof(AccountingTransaction), Ruleset = "Graph")]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		public TrackableCollection<AccountingTransaction> AccountingTransactions
		{
			get
			{
				if (_AccountingTransactions == null)
				{
					_AccountingTransactions = new TrackableCollection<AccountingTransaction>();
					_AccountingTransactions.CollectionChanged += FixupAccountingTransactions;
				}
				return _AccountingTransactions;
			}
			set
			{
				if (!ReferenceEquals(_AccountingTransactions, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
						throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");

					if (_AccountingTransactions != null)
					{
						_AccountingTransactions.CollectionChanged -= FixupAccountingTransactions;
					}
					_AccountingTransactions = value;
					if (_AccountingTransactions != null)
					{
						_AccountingTransactions.CollectionChanged += FixupAccountingTransactions;
					}
					OnNavigationPropertyChanged("AccountingTransactions");
				}
			}
		}
		
		#endregion

		#region Translatable properties

	    /// <summary>
        ///     Get translatable value or set culture specific values for Description
        /// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
        public ITranslatable Description
        {
            get { return _Description ?? (_Description = new Translatable<AccountingBatch>(this, "Description",
                x => x.Description_0,
                x => x.Description_1,
                x => x.Description_2,
                x => x.Description_3,
                x => x.Description_4
            )); }
        }

	    /// <summary>
        ///     Get translatable value or set culture specific values for FrequencyTitle
        /// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
        public ITranslatable FrequencyTitle
        {
            get { return _FrequencyTitle ?? (_FrequencyTitle = new Translatable<AccountingBatch>(this, "FrequencyTitle",
                x => x.FrequencyTitle_0,
                x => x.FrequencyTitle_1,
                x => x.FrequencyTitle_2,
                x => x.FrequencyTitle_3,
                x => x.FrequencyTitle_4
            )); }
        }

		#endregion

		#region Fixup Methods

        [ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		private void FixupAccountingTransactions(object sender, NotifyCollectionChangedEventArgs e)
		{
		    if (IsDeserializing) return;

            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    ((AccountingTransaction)item).AccountingBatch = this;
                    
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!((AccountingTransaction)item).ChangeTracker.ChangeTrackingEnabled)
                            ((IObjectWithChangeTracker)item).StartTracking();
                        this.ChangeTracker.RecordAdditionToCollectionProperties("AccountingTransactions", (AccountingTransaction)item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (var item in e.OldItems)
                {
                    if (ReferenceEquals(((AccountingTransaction)item).AccountingBatch, this))
                        ((AccountingTransaction)item).AccountingBatch = null; 

                    if (this.ChangeTracker.ChangeTrackingEnabled)
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("AccountingTransactions", (AccountingTransaction)item);
                }
            }
		}

        #endregion

		#region Validation Methods
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		public ValidationResults Validate()
		{
           return IPocoExtension.Validate(this, null, this.GetAllRulesets());
		}

		#endregion

		#region  ISearchable Members
		
		/// <summary>
		/// Represent SQL Query for search multiple columns in the Monitoring searchbox.
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext","1.0.0.0")]
		public string SearchQuery
		{
			get
			{
				return @"Oid IN( SELECT Oid
                FROM Batch 
                WHERE lower(Number) LIKE {0} OR
                lower(Description) LIKE {0} OR
                lower(FrequencyTitle) LIKE {0})";
			}
		}
		#endregion
	}
}
