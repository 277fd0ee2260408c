/*
 * Holds a company's government tax settings: account numbers, remittance details and two optional
 * links to GTTaxe records, each kept both as an object reference and as a nullable Guid key. Each
 * scalar setter raises a property change and marks the entity Modified unless it is Added or
 * Deleted, using a lazily created ObjectChangeTracker. Setting a reference runs a fixup that
 * copies its Id into the key, and setting a key to a different Id drops a reference that no longer
 * matches. Fixups are skipped during data-contract deserialization, and tracking is switched on
 * once deserialization finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Runtime.Serialization;

namespace WELMEVEX.Galvitix.PocoContext
{
	/// <summary>
	/// KnownType lets the data-contract serializer accept GTTaxe instances in the two reference
	/// properties.
	/// </summary>
	[KnownType(typeof(GTTaxe))]
	[UpdateType(typeof(GTAccountTaxParameter))]
	[DataContract(IsReference = true)]
	[UpdateType(typeof(GTTaxe))]
	[UpdateType(typeof(GTGroup))]
	public class GovernmentTaxe : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		public GovernmentTaxe()
		{
			// Looks up a public instance method by name through reflection, so a method with that
			// name, if one exists, runs at construction time.
			MethodInfo initializeMethod = GetType().GetMethod("<unreadable>", BindingFlags.Instance | BindingFlags.Public);
			// If no such method exists, construction continues without error.
			if(initializeMethod != null)
			{
				initializeMethod.Invoke(this, null);
			}
		}

		public ObjectState State
		{
			// Reading State creates the tracker on first access, so it never returns through a
			// null tracker.
			get { return ChangeTracker.State; }
		}

		[DataMember(Order = 99, EmitDefaultValue = false)]
		public PocoMetadata Metadata { get; set; }

		public Dictionary<string, object> ExtendedColumns
		{
			get
			{
				// The field may be null after construction or deserialization, because
				// EmitDefaultValue=false leaves a null dictionary out of the payload; callers
				// always get a usable dictionary.
				if(extendedColumns == null)
				{
					extendedColumns = new Dictionary<string, object>();
				}
				return extendedColumns;
			}
		}
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> extendedColumns = null;
		[DataMember(EmitDefaultValue = false)]
		public Guid Id
		{
			get { return m_id; }
			set
			{
				if(m_id != value)
				{
					// Once tracking is on, the key can only change while the entity is still
					// Added, so an entity that is already persisted keeps its identity.
					if(ChangeTracker.ChangeTrackingEnabled)
					{
						if(ChangeTracker.State != ObjectState.Added)
						{
							throw new InvalidOperationException("<unreadable>");
						}
					}
					m_id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		/// <summary>
		/// New instances start with a random Guid, so they have a key before they are saved.
		/// </summary>
		Guid m_id = Guid.NewGuid();

		/// <summary>
		/// Optimistic Concurrency Patten
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public Int64 TimeStamp
		{
			get { return m_timeStamp; }
			set
			{
				if(m_timeStamp != value)
				{
					// The previous value is recorded before it is overwritten, so the tracker can
					// hold what was first loaded.
					ChangeTracker.RecordOriginalValue("TimeStamp", m_timeStamp);
					m_timeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}
		private Int64 m_timeStamp;
		/// <summary>
		/// IgnoreNulls skips the length check for null; a non-null value must be 0 to 255
		/// characters, and other lengths fail Validate with the named resource message.
		/// </summary>
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorGovernmentTaxeCompanyNameLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		public string CompanyName
		{
			get { return m_companyName; }
			set
			{
				if(m_companyName != value)
				{
					m_companyName = value;
					OnPropertyChanged("CompanyName");
				}
			}
		}
		private string m_companyName;
		[DataMember(EmitDefaultValue = false)]
		public bool ClicRevenuActive
		{
			get { return m_clicRevenuActive; }
			set
			{
				if(m_clicRevenuActive != value)
				{
					m_clicRevenuActive = value;
					OnPropertyChanged("ClicRevenuActive");
				}
			}
		}
		private bool m_clicRevenuActive;
		[DataMember(EmitDefaultValue = false)]
		public int RemittanceNumber
		{
			get { return m_remittanceNumber; }
			set
			{
				if(m_remittanceNumber != value)
				{
					m_remittanceNumber = value;
					OnPropertyChanged("RemittanceNumber");
				}
			}
		}
		private int m_remittanceNumber;
		[IgnoreNulls]
		[StringLengthValidator(0, 15, MessageTemplateResourceName = "ErrorGovernmentTaxeGSTCRAAccountLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		public string GSTCRAAccount
		{
			get { return m_gSTCRAAccount; }
			set
			{
				if(m_gSTCRAAccount != value)
				{
					m_gSTCRAAccount = value;
					OnPropertyChanged("GSTCRAAccount");
				}
			}
		}
		private string m_gSTCRAAccount;
		[IgnoreNulls]
		[StringLengthValidator(0, 10, MessageTemplateResourceName = "ErrorGovernmentTaxeMRQAccountLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		public string MRQAccount
		{
			get { return m_mRQAccount; }
			set
			{
				if(m_mRQAccount != value)
				{
					m_mRQAccount = value;
					OnPropertyChanged("MRQAccount");
				}
			}
		}
		private string m_mRQAccount;
		[IgnoreNulls]
		[StringLengthValidator(0, 6, MessageTemplateResourceName = "ErrorGovernmentTaxeQSTFileNumberLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		public string QSTFileNumber
		{
			get { return m_qSTFileNumber; }
			set
			{
				if(m_qSTFileNumber != value)
				{
					m_qSTFileNumber = value;
					OnPropertyChanged("QSTFileNumber");
				}
			}
		}
		private string m_qSTFileNumber;
		[IgnoreNulls]
		[StringLengthValidator(0, 10, MessageTemplateResourceName = "ErrorGovernmentTaxeNEQNumberLength_", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		public string NEQNumber
		{
			get { return m_nEQNumber; }
			set
			{
				if(m_nEQNumber != value)
				{
					m_nEQNumber = value;
					OnPropertyChanged("NEQNumber");
				}
			}
		}
		private string m_nEQNumber;
		[DataMember(EmitDefaultValue = false)]
		public DateTime? ReversalTransactionDate
		{
			get { return m_reversalTransactionDate; }
			set
			{
				if(m_reversalTransactionDate != value)
				{
					m_reversalTransactionDate = value;
					OnPropertyChanged("ReversalTransactionDate");
				}
			}
		}
		private DateTime? m_reversalTransactionDate;
		[DataMember(EmitDefaultValue = false)]
		public Guid? GSTHSTGTTaxeId
		{
			get { return m_gSTHSTGTTaxeId; }
			set
			{
				if(m_gSTHSTGTTaxeId != value)
				{
					// Only the key and reference properties record original values; plain scalars
					// such as CompanyName only change the state.
					ChangeTracker.RecordOriginalValue("GSTHSTGTTaxeId", m_gSTHSTGTTaxeId);
					// During deserialization the reference and the key arrive separately, so
					// clearing the reference here would throw away data the serializer just set.
					if(!IsDeserializing)
					{
						// Example: if GSTHSTGTTaxe has Id A and the key is set to B, the reference
						// is set to null, so the key and the reference never disagree.
						if(GSTHSTGTTaxe != null && GSTHSTGTTaxe.Id != value)
						{
							GSTHSTGTTaxe = null;
						}
					}
					m_gSTHSTGTTaxeId = value;
					OnPropertyChanged("GSTHSTGTTaxeId");
				}
			}
		}
		private Guid? m_gSTHSTGTTaxeId;
		[DataMember(EmitDefaultValue = false)]
		public Guid? QSTGTTaxeId
		{
			get { return m_qSTGTTaxeId; }
			set
			{
				if(m_qSTGTTaxeId != value)
				{
					ChangeTracker.RecordOriginalValue("QSTGTTaxeId", m_qSTGTTaxeId);
					if(!IsDeserializing && QSTGTTaxe != null  && QSTGTTaxe.Id != value)
					{
						QSTGTTaxe = null;
					}
					m_qSTGTTaxeId = value;
					OnPropertyChanged("QSTGTTaxeId");
				}
			}
		}
		private Guid? m_qSTGTTaxeId;

		[DataMember(EmitDefaultValue = false)]
		public GTTaxe GSTHSTGTTaxe
		{
			get { return m_gSTHSTGTTaxe; }
			set
			{
				if(m_gSTHSTGTTaxe != value)
				{
					// The old reference is captured before the field changes so the fixup can
					// record it as the original value.
					var fixupPreviousValue = m_gSTHSTGTTaxe;
					m_gSTHSTGTTaxe = value;
					FixupGSTHSTGTTaxe(fixupPreviousValue);
					// Navigation changes do not call OnPropertyChanged, so they leave State alone;
					// only the key update made by the fixup marks the entity Modified.
					OnNavigationPropertyChanged("GSTHSTGTTaxe");
				}
			}
		}
		private GTTaxe m_gSTHSTGTTaxe;

		[DataMember(EmitDefaultValue = false)]
		public GTTaxe QSTGTTaxe
		{
			get { return m_qSTGTTaxe; }
			set
			{
				if(m_qSTGTTaxe != value)
				{
					var fixupPreviousValue = m_qSTGTTaxe;
					m_qSTGTTaxe = value;
					FixupQSTGTTaxe(fixupPreviousValue);
					OnNavigationPropertyChanged("QSTGTTaxe");
				}
			}
		}
		private GTTaxe m_qSTGTTaxe;

		protected virtual void OnPropertyChanged(String propertyName)
		{
			// Added and Deleted are kept as they are, because changing them would turn an insert
			// or a delete into an update.
			if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			if(_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if(_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		event PropertyChangedEventHandler _propertyChanged;
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}

		[DataMember(EmitDefaultValue = false)]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				if(_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
					// The handler is attached when the tracker is created, so moving to Deleted
					// clears the references even on a tracker that was never set explicitly.
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return _changeTracker;
			}
			set
			{
				// Detaching from the old tracker stops its state changes from clearing this
				// entity's references after it has been replaced.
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
		ObjectChangeTracker _changeTracker;

		void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if(e.NewState == ObjectState.Deleted)
			{
				// Each reference set to null runs its fixup, which also sets the matching key to
				// null.
				ClearNavigationProperties();
			}
		}

		protected bool IsDeserializing { get; private set; }

		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			// Tracking starts only after all members are read, so values filled in by the
			// serializer are not recorded as edits.
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		protected bool IsSerializing { get; private set; }

		[OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}

		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}
		protected virtual void ClearNavigationProperties()
		{
			GSTHSTGTTaxe = null;
			QSTGTTaxe = null;
		}

		/// <summary>
		/// skipKeys lets a caller drop the reference while keeping the key; every call in this
		/// class uses the default, false.
		/// </summary>
		private void FixupGSTHSTGTTaxe(GTTaxe previousValue, bool skipKeys = false)
		{
			if(IsDeserializing)
			{
				return;
			}
			if(GSTHSTGTTaxe != null)
			{
				// This goes through the key setter, where the reference Id now equals the new
				// value, so the reference is not cleared again.
				GSTHSTGTTaxeId = GSTHSTGTTaxe.Id;
			}
			else if(!skipKeys)
			{
				GSTHSTGTTaxeId = default(System.Guid?);
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				// Assigning back the reference that was recorded as original removes that entry,
				// so a change that is undone leaves nothing pending for the reference.
				if (ChangeTracker.OriginalValues.ContainsKey("GSTHSTGTTaxe")
					&& (ChangeTracker.OriginalValues["GSTHSTGTTaxe"] == GSTHSTGTTaxe))
				{
					ChangeTracker.OriginalValues.Remove("GSTHSTGTTaxe");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("GSTHSTGTTaxe", previousValue);
				}
				// A reference that is not yet tracked is started, so changes made to it later are
				// tracked as well.
				if (GSTHSTGTTaxe != null && !GSTHSTGTTaxe.ChangeTracker.ChangeTrackingEnabled)
				{
					GSTHSTGTTaxe.StartTracking();
				}
			}
		}

		private void FixupQSTGTTaxe(GTTaxe previousValue, bool skipKeys = false)
		{
			if(IsDeserializing)
			{
				return;
			}
			if(QSTGTTaxe != null)
			{
				QSTGTTaxeId = QSTGTTaxe.Id;
			}
			else if(!skipKeys)
			{
				QSTGTTaxeId = default(System.Guid?);
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("QSTGTTaxe")
					&& (ChangeTracker.OriginalValues["QSTGTTaxe"] == QSTGTTaxe))
				{
					ChangeTracker.OriginalValues.Remove("QSTGTTaxe");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("QSTGTTaxe", previousValue);
				}
				if (QSTGTTaxe != null && !QSTGTTaxe.ChangeTracker.ChangeTrackingEnabled)
				{
					QSTGTTaxe.StartTracking();
				}
			}
		}

		public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		{
			// Runs the Validate overload with null and every ruleset returned by GetAllRulesets,
			// so the length rules above are checked together.
			return this.Validate(null, this.GetAllRulesets());
		}

		/// <summary>
		/// Returns the same fixed string for every instance, whatever its property values.
		/// </summary>
		public String SearchQuery { get { return "<unreadable>"; } }
	}
}
