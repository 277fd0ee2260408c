using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

#region Generated

namespace WELMEVEX.Galvitix.PocoContext
{
	#region Model: EFT38:EFTTransaction

	///<summary>
	/// Wrapper Poco Class on top of table(view) 'EFTTransaction'
	///</summary>
	[KnownType(typeof(EFTFile))]
	[DataContract(IsReference = true)]
	public class EFTTransaction : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		#region Local Members

		#region Primary Keys

		private Guid id;
		#endregion Primary Keys

		#region Columns and Navigation Properties

		private long timeStamp;
		private String accountNumber;
		private decimal amount;
		private String branchNumber;
		private DateTime date;
		private String institutionNumber;
		private long referenceNumber;
		private DateTime? expectedDate;
		private int? numberOfEarnings;
		private int? payPeriod;
		private String recipientFirstName;
		private String recipientName;
		private String recipientNumber;
		private Guid eftFileId;
		private EFTFile eftFile;
		#endregion Columns and Navigation Properties

		#endregion Local Members

		#region Constructor

		///<summary>
		/// Created a parameterless contructor
		///</summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public EFTTransaction()
		{
			id = Guid.NewGuid();
			var onCreateMethod = this.GetType().GetMethod("OnCreate", BindingFlags.Public | BindingFlags.Instance);
			if (onCreateMethod != null) onCreateMethod.Invoke(this, null);
		}

		#region State

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}

		#endregion

		#region Metadata

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false, Order = 99)]
		public PocoMetadata Metadata { get; set; }

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Dictionary<string, object> ExtendedColumns
		{
			get { return extendedColumns ?? (extendedColumns = new Dictionary<string, object>()); }
		}

		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, Object> extendedColumns;

		#endregion

		#endregion // Constructor

		#region Primitive Properties

		///<summary>
		/// There are no comments for Id in the schema.
		///</summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public Guid Id
		{
			get { return id; }
			set
			{
				if (id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
						{
							throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
						}
					}
					id = value;
					OnPropertyChanged("Id");
				}
			}
		}

		///<summary>
		/// There are no comments for TimeStamp in the schema.
		///</summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public long TimeStamp
		{
			get { return timeStamp; }
			set
			{
				if (timeStamp != value)
				{
					ChangeTracker.RecordOriginalValue("TimeStamp", timeStamp);
					timeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}

		///<summary>
		/// There are no comments for AccountNumber in the schema.
		///</summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(1, 12, MessageTemplateResourceName = "ErrorEFTTransactionAccountNumberLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
		[NotNullValidator(MessageTemplateResourceName = "ErrorEFTTransactionAccountNumberLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
		public String AccountNumber
		{
			get { return accountNumber; }
			set
			{
				if (accountNumber != value)
				{
					accountNumber = value;
					OnPropertyChanged("AccountNumber");
				}
			}
		}

		///<summary>
		/// There are no comments for Amount in the schema.
		///</summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(decimal), "0.000", RangeBoundaryType.Exclusive, "9999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorEFTTransactionAmountOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
		public decimal Amount
		{
			get { return amount; }
			set
			{
				if (amount != value)
				{
					amount = value;
					OnPropertyChanged("Amount");
				}
			}
		}

		///<summary>
		/// There are no comments for BranchNumber in the schema.
		///</summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[NotNullValidator(MessageTemplateResourceName = "ErrorEFTTransactionBranchNumberLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		[StringLengthValidator(1, 5, MessageTemplateResourceName = "ErrorEFTTransactionBranchNumberLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		[RegexValidator("^[0-9]*$", RegexOptions.None, MessageTemplateResourceName = "ErrorEFTTransactionBranchNumberNotValid", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
		public String BranchNumber
		{
			get { return branchNumber; }
			set
			{
				if (branchNumber != value)
				{
					branchNumber = value;
					OnPropertyChanged("BranchNumber");
				}
			}
		}

		///<summary>
		/// There are no comments for Date in the schema.
		///</summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public DateTime Date
		{
			get { return date; }
			set
			{
				if (date != value)
				{
					date = value;
					OnPropertyChanged("Date");
				}
			}
		}

		///<summary>
		/// There are no comments for InstitutionNumber in the schema.
		///</summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[NotNullValidator(MessageTemplateResourceName = "ErrorEFTTransactionInstitutionNumberLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		[StringLengthValidator(1, 3, MessageTemplateResourceName = "ErrorEFTTransactionInstitutionNumberLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		[RegexValidator("^[0-9]*$", RegexOptions.None, MessageTemplateResourceName = "ErrorEFTTransactionInstitutionNumberNotValid", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
		public String InstitutionNumber
		{
			get { return institutionNumber; }
			set
			{
				if (institutionNumber != value)
				{
					institutionNumber = value;
					OnPropertyChanged("InstitutionNumber");
				}
			}
		}

		///<summary>
		/// There are no comments for ReferenceNumber in the schema.
		///</summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(long), "1", RangeBoundaryType.Inclusive, "2147483647", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorEFTTransactionReferenceNumberOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
		public long ReferenceNumber
		{
			get { return referenceNumber; }
			set
			{
				if (referenceNumber != value)
				{
					referenceNumber = value;
					OnPropertyChanged("ReferenceNumber");
				}
			}
		}

		///<summary>
		/// There are no comments for ExpectedDate in the schema.
		///</summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public DateTime? ExpectedDate
		{
			get { return expectedDate; }
			set
			{
				if (expectedDate != value)
				{
					expectedDate = value;
					OnPropertyChanged("ExpectedDate");
				}
			}
		}

		///<summary>
		/// There are no comments for NumberOfEarnings in the schema.
		///</summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[RangeValidator(typeof(int), "1", RangeBoundaryType.Inclusive, "99", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorEFTTransactionNumberOfEarningsOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
		public int? NumberOfEarnings
		{
			get { return numberOfEarnings; }
			set
			{
				if (numberOfEarnings != value)
				{
					numberOfEarnings = value;
					OnPropertyChanged("NumberOfEarnings");
				}
			}
		}

		///<summary>
		/// There are no comments for PayPeriod in the schema.
		///</summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[RangeValidator(typeof(int), "1", RangeBoundaryType.Inclusive, "99", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorEFTTransactionPayPeriodOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
		public int? PayPeriod
		{
			get { return payPeriod; }
			set
			{
				if (payPeriod != value)
				{
					payPeriod = value;
					OnPropertyChanged("PayPeriod");
				}
			}
		}

		///<summary>
		/// There are no comments for RecipientFirstName in the schema.
		///</summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorEFTTransactionRecipientFirstNameLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		public String RecipientFirstName
		{
			get { return recipientFirstName; }
			set
			{
				if (recipientFirstName != value)
				{
					recipientFirstName = value;
					OnPropertyChanged("RecipientFirstName");
				}
			}
		}

		///<summary>
		/// There are no comments for RecipientName in the schema.
		///</summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorEFTTransactionRecipientNameLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		[NotNullValidator(MessageTemplateResourceName = "ErrorEFTTransactionRecipientNameLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		public String RecipientName
		{
			get { return recipientName; }
			set
			{
				if (recipientName != value)
				{
					recipientName = value;
					OnPropertyChanged("RecipientName");
				}
			}
		}

		///<summary>
		/// There are no comments for RecipientNumber in the schema.
		///</summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorEFTTransactionRecipientNumberLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		[NotNullValidator(MessageTemplateResourceName = "ErrorEFTTransactionRecipientNumberLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		public String RecipientNumber
		{
			get { return recipientNumber; }
			set
			{
				if (recipientNumber != value)
				{
					recipientNumber = value;
					OnPropertyChanged("RecipientNumber");
				}
			}
		}

		///<summary>
		/// There are no comments for EFTFileId in the schema.
		///</summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GuidValidator(Ruleset = "Graph")]
		public Guid EFTFileId
		{
			get { return eftFileId; }
			set
			{
				if (eftFileId != value)
				{
					ChangeTracker.RecordOriginalValue("EFTFileId", eftFileId);
					if (!IsDeserializing)
					{
						if (EFTFile != null)
						{
							if (EFTFile.Id != value)
							{
								EFTFile = null;
							}
						}
					}
					eftFileId = value;
					OnPropertyChanged("EFTFileId");
				}
			}
		}
		#endregion

		#region Navigation Properties

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public EFTFile EFTFile
		{
			get { return eftFile; }
			set
			{
				if (!ReferenceEquals(eftFile, value))
				{
					var previousValue = eftFile;
					eftFile = value;
					FixupEFTFile(previousValue);
					OnNavigationPropertyChanged("EFTFile");
				}
			}
		}
		#endregion

		#region ChangeTracking

		#region INotifyPropertyChanged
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
		#endregion

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				if (changeTracker == null)
				{
					changeTracker = new ObjectChangeTracker();
					changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return changeTracker;
			}
			set
			{
				if (changeTracker != null)
				{
					changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}
				changeTracker = value;
				if (changeTracker != null)
				{
					changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
			}
		}

		private ObjectChangeTracker changeTracker;

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsDeserializing { get; private set; }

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
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsSerializing { get; private set; }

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
			EFTFile = null;
		}

		#endregion // ChangeTracking

		#region Association Fixup

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void FixupEFTFile(EFTFile previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (previousValue != null && previousValue.EFTTransactions.Contains(this))
			{
				previousValue.EFTTransactions.Remove(this);
			}

			if (EFTFile != null)
			{
				if (!EFTFile.EFTTransactions.Contains(this))
				{
					EFTFile.EFTTransactions.Add(this);
				}
				EFTFileId = EFTFile.Id;
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("EFTFile")
					&& (ChangeTracker.OriginalValues["EFTFile"] == EFTFile))
				{
					ChangeTracker.OriginalValues.Remove("EFTFile");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("EFTFile", previousValue);
				}
				if (EFTFile != null && !EFTFile.ChangeTracker.ChangeTrackingEnabled)
				{
					EFTFile.StartTracking();
				}
			}
		}
		#endregion Association Fixup

		#region	Validation
		///<summary>
		/// Validates the Instance with rulesets and types.
		///</summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ValidationResults Validate()
		{
			return this.Validate(null, this.GetAllRulesets());
		}

		///<summary>
		/// Searchable Properties
		///</summary>
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public string SearchQuery
		{
			get
			{
				return @"";
			}
		}
		#endregion
	}
	#endregion
}
#endregion
