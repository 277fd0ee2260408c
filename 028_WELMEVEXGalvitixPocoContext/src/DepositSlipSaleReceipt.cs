namespace WELMEVEX.Galvitix.PocoContext
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using WELMEVEX.Core.Poco;
	using WELMEVEX.Core.Validation.Validators;
				
	/// <summary>
	/// Not defined date 25/03/2025 20:16:32.
	/// </summary>
	[KnownType(typeof(SaleReceipt))]
	[KnownType(typeof(DepositSlip))]
	[DataContract(IsReference = true)]
	public class DepositSlipSaleReceipt : IObjectWithChangeTracker, IPoco, ISearchable, System.ComponentModel.INotifyPropertyChanged
	{
		private PocoMetadata _metadata;
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> extendedColumns;
		private Guid _id;
		private long _timeStamp;
		private Guid _depositSlipId;
		private Guid _saleReceiptId;
		private DepositSlip _depositSlip;
		private SaleReceipt _saleReceipt;
		private ObjectChangeTracker _changeTracker;

		/// <summary>
		/// Initializes a new instance with a new key.
		/// </summary>
		public DepositSlipSaleReceipt()
		{
			_id = Guid.NewGuid();
			// Initialize is found by reflection and is optional; when no public instance method of
			// that name exists, construction goes on without it.
			System.Reflection.MethodInfo initializer = GetType().GetMethod("Initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			if (initializer != null)
			{
				initializer.Invoke(this, null);
			}
		}

		/// <summary>
		/// Gets the current state of the change tracker.
		/// </summary>
		public ObjectState State
		{
			get
			{
				return ChangeTracker.State;
			}
		}

		/// <summary>
		/// Gets or sets the metadata.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 99)]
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

		/// <summary>
		/// Gets the extended columns.
		/// </summary>
		public Dictionary<string, object> ExtendedColumns
		{
			get
			{
				if (extendedColumns == null)
				{
					// Created on first read, so callers never get null even when the serialized
					// data left the field out.
					extendedColumns = new Dictionary<string, object>();
				}
				return extendedColumns;
			}
		}

		/// <summary>
		/// Key - not defined date 25/03/2025 20:16:32.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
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
					// Once tracking is on, the key may change only while the object is still
					// Added; a persisted identity stays fixed.
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
						throw new InvalidOperationException("The key of a tracked object can only be changed while the object is in the Added state.");
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}

		/// <summary>
		/// Not defined date 25/03/2025 20:16:32.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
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

		/// <summary>
		/// Not defined date 25/03/2025 20:16:32.
		/// </summary>
		[GuidValidator(Ruleset = "Graph")]
		[DataMember(EmitDefaultValue = false)]
		public Guid DepositSlipId
		{
			get
			{
				return _depositSlipId;
			}
			set
			{
				if (_depositSlipId != value)
				{
					ChangeTracker.RecordOriginalValue("DepositSlipId", _depositSlipId);
					// Skipped while deserializing because the navigation object may not be wired
					// yet; otherwise a key that no longer matches the attached DepositSlip
					// detaches it, so the key and the reference never disagree.
					if (!IsDeserializing && this.DepositSlip != null && this.DepositSlip.Id != value)
						this.DepositSlip = null;
					_depositSlipId = value;
					OnPropertyChanged("DepositSlipId");
				}
			}
		}

		/// <summary>
		/// Not defined date 25/03/2025 20:16:32.
		/// </summary>
		[GuidValidator(Ruleset = "Graph")]
		[DataMember(EmitDefaultValue = false)]
		public Guid SaleReceiptId
		{
			get
			{
				return _saleReceiptId;
			}
			set
			{
				if (_saleReceiptId != value)
				{
					ChangeTracker.RecordOriginalValue("SaleReceiptId", _saleReceiptId);
					// Skipped while deserializing because the navigation object may not be wired
					// yet; otherwise a key that no longer matches the attached SaleReceipt
					// detaches it, so the key and the reference never disagree.
					if (!IsDeserializing && this.SaleReceipt != null && this.SaleReceipt.Id != value)
						this.SaleReceipt = null;
					_saleReceiptId = value;
					OnPropertyChanged("SaleReceiptId");
				}
			}
		}

		/// <summary>
		/// Not defined date 25/03/2025 20:16:32.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public DepositSlip DepositSlip
		{
			get
			{
				return _depositSlip;
			}
			set
			{
				if (!ReferenceEquals(_depositSlip, value))
				{
					DepositSlip previousValue = _depositSlip;
					_depositSlip = value;
					// The field is written before the handler runs, because the handler reads the
					// new value through the property and needs the old one only as an argument.
					HandleDepositSlipChange(previousValue);
					OnNavigationPropertyChanged("DepositSlip");
				}
			}
		}

		/// <summary>
		/// Not defined date 25/03/2025 20:16:32.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public SaleReceipt SaleReceipt
		{
			get
			{
				return _saleReceipt;
			}
			set
			{
				if (!ReferenceEquals(_saleReceipt, value))
				{
					SaleReceipt previousValue = _saleReceipt;
					_saleReceipt = value;
					HandleSaleReceiptChange(previousValue);
					OnNavigationPropertyChanged("SaleReceipt");
				}
			}
		}

		private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}

		/// <summary>
		/// Raises the <see cref="System.ComponentModel.INotifyPropertyChanged.PropertyChanged" /> event. 
		/// </summary>
		/// <param name="propertyName">The name of the property that changed.</param>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Added and Deleted are kept as they are; any other state becomes Modified on a scalar
			// change. Navigation changes use OnNavigationPropertyChanged and leave the state
			// alone.
			if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
				this.ChangeTracker.State = ObjectState.Modified;
			var eh = this._propertyChanged;
			if (eh != null)
			{
				eh(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Raises the <see cref="System.ComponentModel.INotifyPropertyChanged.PropertyChanged" /> event. 
		/// </summary>
		/// <param name="propertyName">The name of the property that changed.</param>
		protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
			var eh = this._propertyChanged;
			if (eh != null)
			{
				eh(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Gets the Change Tracking Object for Self-Tracking Entities.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				if (_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
					// The tracker is created on first access and subscribed at once, so a Deleted
					// state always clears the navigations.
					_changeTracker.ObjectStateChanging +=
						HandleObjectStateChanging;
				}
				return _changeTracker;
			}
			set
			{
				// The handler moves from the old tracker to the new one, so a replaced tracker no
				// longer reaches this object.
				if (_changeTracker != null)
				{
					_changeTracker.ObjectStateChanging -=
						HandleObjectStateChanging;
				}
				_changeTracker = value;
				if (_changeTracker != null)
				{
					_changeTracker.ObjectStateChanging +=
						HandleObjectStateChanging;
				}
			}
		}

		void HandleObjectStateChanging(object sender,
			ObjectStateChangingEventArgs e)
		{
			// Entering Deleted detaches both navigations, which also removes this link from each
			// parent's collection.
			if (e.NewState == ObjectState.Deleted)
				ClearNavigationProperties();

		}

		/// <summary>
		/// Gets a value indicating whether this instance is deserializing.
		/// </summary>
		/// <value><c>true</c> if this instance is deserializing; otherwise, <c>false</c>.</value>
		protected bool IsDeserializing { get; private set; }

		/// <summary>
		/// Called when deserialization starts.
		/// </summary>
		/// <param name="context">The current streaming context.</param>
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			// While this flag is set, the key setters and the navigation handlers skip their
			// syncing, because related objects arrive in no fixed order.
			IsDeserializing = true;
		}

		/// <summary>
		/// Called when Deserialization is complete.
		/// </summary>
		/// <param name="context">The streaming context.</param>
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			// Tracking is off while members are read and turned on only after the whole object is
			// restored, so incoming values are not recorded as edits.
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		/// <summary>
		/// Gets a value indicating whether this instance is serializing.
		/// </summary>
		/// <value><c>true</c> if this instance is serializing; otherwise, <c>false</c>.</value>
		protected bool IsSerializing { get; private set; }

		/// <summary>
		/// Called when serialization starts.
		/// </summary>
		/// <param name="context">The current streaming context.</param>
		[OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}

		/// <summary>
		/// Called when Serialization is complete.
		/// </summary>
		/// <param name="context">The streaming context.</param>
		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}

		/// <summary>
		/// Clears the navigation properties.
		/// </summary>
		protected virtual void ClearNavigationProperties()
		{
			DepositSlip = null;
			SaleReceipt = null;
		}
		/// <summary>
		/// Handles the DepositSlip change.
		/// </summary>
		/// <param name="previousValue">The previous value.</param>
		private void HandleDepositSlipChange(DepositSlip previousValue)
		{
			//During deserialization(for example for WCF) we should not do this
			if (IsDeserializing)
				return;
			
			// Both ends of the association are kept in step: the link leaves the old deposit
			// slip's collection before it joins the new one, and Contains guards against adding it
			// twice.
			if (previousValue != null)
			{
				// revoke previous association
				if (previousValue.DepositSlipSaleReceipts.Contains(this))
					previousValue.DepositSlipSaleReceipts.Remove(this);
			}
			
			// Assigning the key here goes through the DepositSlipId setter; the ids then match, so
			// that setter does not clear this reference again.
			if (this.DepositSlip != null)
			{
				if (!this.DepositSlip.DepositSlipSaleReceipts.Contains(this))
					this.DepositSlip.DepositSlipSaleReceipts.Add(this);
				//Set the FK also
				DepositSlipId = this.DepositSlip.Id;
			}
			//Do not do this when in the middle of a graph deserialization
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				// Setting the reference back to the recorded original cancels the pending change
				// instead of recording a second one; the entry is removed so the navigation no
				// longer counts as changed.
				if (ChangeTracker.OriginalValues.ContainsKey("DepositSlip") && ChangeTracker.OriginalValues["DepositSlip"] == this.DepositSlip)
				{
					// We have to leave the ObjectState intact if the current change is just a restore to the original value
					ChangeTracker.OriginalValues.Remove("DepositSlip");
				}
				else
					ChangeTracker.RecordOriginalValue("DepositSlip", previousValue);
				
				// An attached deposit slip that is not yet tracked starts tracking, so its own
				// later edits are recorded too.
				if (this.DepositSlip != null && !this.DepositSlip.ChangeTracker.ChangeTrackingEnabled)
					this.DepositSlip.StartTracking();

			}
		}
		/// <summary>
		/// Handles the SaleReceipt change.
		/// </summary>
		/// <param name="previousValue">The previous value.</param>
		private void HandleSaleReceiptChange(SaleReceipt previousValue)
		{
			//During deserialization(for example for WCF) we should not do this
			if (IsDeserializing)
				return;
			
			// Both ends of the association are kept in step: the link leaves the old receipt's
			// collection before it joins the new one, and Contains guards against adding it twice.
			if (previousValue != null)
			{
				// revoke previous association
				if (previousValue.DepositSlipSaleReceipts.Contains(this))
					previousValue.DepositSlipSaleReceipts.Remove(this);
			}
			
			// Assigning the key here goes through the SaleReceiptId setter; the ids then match, so
			// that setter does not clear this reference again.
			if (this.SaleReceipt != null)
			{
				if (!this.SaleReceipt.DepositSlipSaleReceipts.Contains(this))
					this.SaleReceipt.DepositSlipSaleReceipts.Add(this);
				//Set the FK also
				SaleReceiptId = this.SaleReceipt.Id;
			}
			//Do not do this when in the middle of a graph deserialization
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				// Setting the reference back to the recorded original cancels the pending change
				// instead of recording a second one; the entry is removed so the navigation no
				// longer counts as changed.
				if (ChangeTracker.OriginalValues.ContainsKey("SaleReceipt") && ChangeTracker.OriginalValues["SaleReceipt"] == this.SaleReceipt)
				{
					// We have to leave the ObjectState intact if the current change is just a restore to the original value
					ChangeTracker.OriginalValues.Remove("SaleReceipt");
				}
				else
					ChangeTracker.RecordOriginalValue("SaleReceipt", previousValue);
				
				// An attached receipt that is not yet tracked starts tracking, so its own later
				// edits are recorded too.
				if (this.SaleReceipt != null && !this.SaleReceipt.ChangeTracker.ChangeTrackingEnabled)
					this.SaleReceipt.StartTracking();

			}
		}
		/// <summary>
		/// Validates this instance.
		/// </summary>
		public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		{
			// Validation runs with every ruleset, including the Graph ruleset on both foreign
			// keys.
			return this.Validate(null, this.GetAllRulesets());
		}
		/// <summary>
		///	Returns the base search string .
		/// </summary>
		/// <returns>
		///	</returns>
		public string SearchQuery
		{
			get
			{
				return "";
			}
		}
	}
}
