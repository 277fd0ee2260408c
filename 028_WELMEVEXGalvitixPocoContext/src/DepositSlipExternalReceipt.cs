/*
 * Links one DepositSlip to one ExternalReceipt as a data-contract entity that tracks its own
 * changes. Setting a foreign-key Guid drops a navigation reference that points at a different Id.
 * Setting a navigation reference runs a fixup that moves this object between the related objects'
 * DepositSlipExternalReceipts collections, copies the related Id into the key and records the
 * previous reference in the tracker. Scalar setters mark the entity Modified unless it is Added or
 * Deleted, and a change to Deleted clears both references. While IsDeserializing is set, key
 * setters and fixups leave references and collections alone, and tracking is switched on once
 * deserialization completes.
 */
namespace WELMEVEX.Galvitix.PocoContext
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.Linq;
	using System.Reflection;
	using WELMEVEX.Core.Poco;
	using WELMEVEX.Core;
	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using WELMEVEX.Core.Validation.Validators;

	[DataContract(IsReference=true)]
	[KnownType(typeof(ExternalReceipt))]
	[KnownType(typeof(DepositSlip))]
	
	public class DepositSlipExternalReceipt : IPoco, ISearchable, INotifyPropertyChanged, IObjectWithChangeTracker {
		
		/// <summary>
		/// Looks up a public instance method named Initialize by reflection and calls it with no
		/// arguments. If there is no such method, construction does nothing more.
		/// </summary>
		public DepositSlipExternalReceipt()
		{
			MethodInfo initializer = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
			if (initializer != null)
			{
				initializer.Invoke(this, null);
			}
		}

		/// <summary>
		/// State
		/// </summary>
		public ObjectState State
		{
			// Reading State goes through the lazy ChangeTracker getter, so it creates a tracker
			// when none exists instead of failing.
			get { return ChangeTracker.State; }
		}
		
		/// <summary>
		/// Metadata
		/// </summary>
		[DataMember(EmitDefaultValue=(false), Order=99)]
		public WELMEVEX.Core.Poco.PocoMetadata Metadata { get; set; }

		/// <summary>
		/// ExtendedColumns
		/// </summary>
		public Dictionary<string,object> ExtendedColumns
		{
		    get
		    {
			    // The backing field is created on first access. Because of EmitDefaultValue=false,
			    // the field is serialized only after something has read this property.
			    if (extendedColumns == null)
			    {
				    extendedColumns = new Dictionary<string, object>();
			    }
			    return extendedColumns;
		    }
		}

		[DataMember(EmitDefaultValue=false)]
		Dictionary<string,object> extendedColumns;

		/// <summary>
		/// Id
		/// </summary>
		[DataMember(EmitDefaultValue=(false))]
		public System.Guid Id {
			
			get { return _Id; }
			set {
				// When tracking is enabled, the key may change only while the entity is Added, and
				// any other state throws. With tracking off, any new value is accepted, and unlike
				// the other scalars no original value is recorded.
				if (_Id != value) {
				    if (ChangeTracker.ChangeTrackingEnabled)
				    {
				        if (ChangeTracker.State != ObjectState.Added)
				        {
				            throw new InvalidOperationException("The property 'Id' is part of the object's key information and cannot be modified.");
				        }				        
				    }
	                _Id = value;
	                OnPropertyChanged("Id");
				} 
			}

		}

		System.Guid _Id = (System.Guid)System.Guid.NewGuid();

		/// <summary>
		/// TimeStamp
		/// </summary>
		[DataMember(EmitDefaultValue=(false))]
		public long TimeStamp {
			
			get { return _TimeStamp; }
			set {
				if (_TimeStamp != value) {
				    // The old value is recorded before the assignment so the tracker keeps the
				    // pre-change value.
				    ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
	                _TimeStamp = value;
	                OnPropertyChanged("TimeStamp");
				} 
			}

		}

		long _TimeStamp;

		/// <summary>
		/// DepositSlipId
		/// </summary>
		[DataMember(EmitDefaultValue=(false))]
		[GuidValidator(Ruleset="Graph")]
		public System.Guid DepositSlipId {
			
			get { return _DepositSlipId; }
			set {
				if (_DepositSlipId != value) {
				    ChangeTracker.RecordOriginalValue("DepositSlipId", _DepositSlipId);
			                            // If DepositSlip.Id is A and the key is set to B,
			                            // DepositSlip becomes null, and its fixup removes this
			                            // object from A's collection. Setting the key to A again
			                            // keeps the reference. During deserialization the check is
			                            // skipped, so the order in which members arrive cannot
			                            // clear a reference.
			                            if (!IsDeserializing && DepositSlip != null)
				    {
				    if (DepositSlip.Id != value)
				    {
				        DepositSlip = null;
				    }
				    }
	                _DepositSlipId = value;
	                OnPropertyChanged("DepositSlipId");
				} 
			}

		}

		System.Guid _DepositSlipId = (System.Guid)default(System.Guid);

		/// <summary>
		/// ExternalReceiptId
		/// </summary>
		[DataMember(EmitDefaultValue=(false))]
		[GuidValidator(Ruleset="Graph")]
		public System.Guid ExternalReceiptId {
			
			get { return _ExternalReceiptId; }
			set {
				if (_ExternalReceiptId != value) {
				    ChangeTracker.RecordOriginalValue("ExternalReceiptId", _ExternalReceiptId);
			                            // This works the same way as the DepositSlipId setter: a
			                            // key that no longer matches ExternalReceipt.Id drops that
			                            // reference, except while deserializing.
			                            if (!IsDeserializing)
				    {
				        if(ExternalReceipt != null)
				        {
				            if (ExternalReceipt.Id != value)
				            {
				                ExternalReceipt = null;
				            }
				        }
				    }
	                _ExternalReceiptId = value;
	                OnPropertyChanged("ExternalReceiptId");
				} 
			}

		}

		System.Guid _ExternalReceiptId = (System.Guid)default(System.Guid);

		/// <summary>
		/// DepositSlip
		/// </summary>
		[DataMember(EmitDefaultValue=(false))]
		public WELMEVEX.Galvitix.PocoContext.DepositSlip DepositSlip
		{
			
			get { return _DepositSlip; }
			set {
				// The comparison is by reference, so assigning a different instance, even one with
				// the same Id, still runs the fixup.
				if (!object.ReferenceEquals(_DepositSlip, value))
				{
					var previousValue = _DepositSlip;
					_DepositSlip = value;
					// The field is assigned before the fixup because the fixup reads the new value
					// through the property and gets the old one only as an argument.
					FixupDepositSlip(previousValue);
					OnNavigationPropertyChanged("DepositSlip");
				}

			}

		}

		WELMEVEX.Galvitix.PocoContext.DepositSlip _DepositSlip;

		/// <summary>
		/// ExternalReceipt
		/// </summary>
		[DataMember(EmitDefaultValue=(false))]
		public WELMEVEX.Galvitix.PocoContext.ExternalReceipt ExternalReceipt
		{
			
			get { return _ExternalReceipt; }
			set {
				if (!object.ReferenceEquals(_ExternalReceipt, value))
				{
					var previousValue = _ExternalReceipt;
					_ExternalReceipt = value;
					FixupExternalReceipt(previousValue);
					OnNavigationPropertyChanged("ExternalReceipt");
				}

			}

		}

		WELMEVEX.Galvitix.PocoContext.ExternalReceipt _ExternalReceipt;

		
		#region ChangeTracking

		protected virtual void OnPropertyChanged(String propertyName)
		{
		    // This sets the state without checking ChangeTrackingEnabled. Added and Deleted are
		    // kept, and any other state becomes Modified.
		    if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State!=ObjectState.Deleted)
		    {
		        ChangeTracker.State = ObjectState.Modified;
		    }
		    if (PropertyChanged != null)
		    {
		        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		    }
		}

		/// <summary>
		/// Reference changes only raise the event. Their tracking is done by the fixup's
		/// original-value bookkeeping, not by a state change here.
		/// </summary>
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
		    if (PropertyChanged != null)
		    {
		        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		    }
		}

		/// <summary>
		/// The explicit interface implementation forwards to the private event, so outside
		/// subscribers must attach through INotifyPropertyChanged.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
		    add { PropertyChanged += value; }
		    remove { PropertyChanged -= value; }
		}

		private event PropertyChangedEventHandler PropertyChanged;

		[DataMember(EmitDefaultValue=(false))]
		public ObjectChangeTracker ChangeTracker
		{
		    get
		    {
		        // A lazily created tracker is subscribed at once, so a later switch to Deleted
		        // still clears the references.
		        if (_changeTracker == null)
		        {
		            _changeTracker = new ObjectChangeTracker();
		            _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
		        }
		        return _changeTracker;
		    }
		    set
		    {
		        // The handler is unhooked from a replaced tracker so that its state changes no
		        // longer affect this object.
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

		private ObjectChangeTracker _changeTracker;

		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
		    // Clearing both references runs both fixups, which remove this object from the
		    // DepositSlip and ExternalReceipt collections.
		    if (e.NewState == ObjectState.Deleted)
		    {
		        ClearNavigationProperties();
		    }
		}
		
		protected bool IsDeserializing { get; private set; }

		[OnDeserializing()]
		public void OnDeserializingMethod(StreamingContext context) 
		{
		    IsDeserializing = true;
		}

		[OnDeserialized()]
		public void OnDeserializedMethod(StreamingContext context) 
		{
		    IsDeserializing = false;
		    // Tracking is switched on after every member is restored, so the assignments made
		    // during deserialization are not recorded as changes.
		    ChangeTracker.ChangeTrackingEnabled = true;
		}

		protected bool IsSerializing { get; private set; }
		
		[OnSerializing()]
		public void OnSerializingMethod(StreamingContext context) 
		{
		    IsSerializing = true;
		}
		
		[OnSerialized()]
		public void OnSerializedMethod(StreamingContext context)
		{
		    IsSerializing = false;
		}

		protected virtual void ClearNavigationProperties() {
			DepositSlip = null;
			ExternalReceipt = null;
		}
		#endregion

		#region Association Fixup

		private void FixupDepositSlip(WELMEVEX.Galvitix.PocoContext.DepositSlip previousValue)
		{
		    // During deserialization, references are kept as they arrive, with no collection
		    // edits, key copying or tracking.
		    if (IsDeserializing)
		    {
		        return;
		    }
		
		
			if (previousValue != null)
			{
				if (previousValue.DepositSlipExternalReceipts.Contains(this))
				{
					previousValue.DepositSlipExternalReceipts.Remove(this);
				}
			}
			if (DepositSlip != null)
			{		
			    // The Contains check keeps this object from being added twice to the new slip's
			    // collection.
			    if (!DepositSlip.DepositSlipExternalReceipts.Contains(this))
			    {
			        DepositSlip.DepositSlipExternalReceipts.Add(this);
			    }
		        // By the time the key setter runs, DepositSlip.Id already equals the new key, so
		        // that setter keeps the reference.
		        DepositSlipId = DepositSlip.Id;
			}
		    if (ChangeTracker.ChangeTrackingEnabled)
		    {
		        // If this assignment returns the reference to its recorded original, the entry is
		        // removed because the change is undone. Otherwise the previous reference is
		        // recorded. The == here compares object references.
		        if (ChangeTracker.OriginalValues.ContainsKey("DepositSlip")
		        && (ChangeTracker.OriginalValues["DepositSlip"] == DepositSlip))
		        {
		            ChangeTracker.OriginalValues.Remove("DepositSlip");
		        }
		        else
		        {
		            ChangeTracker.RecordOriginalValue("DepositSlip", previousValue);
		        }
			    if (DepositSlip != null && !DepositSlip.ChangeTracker.ChangeTrackingEnabled)
			    {
			        // A newly attached slip that is not yet tracked starts tracking, which extends
			        // tracking through the object graph.
			        DepositSlip.StartTracking();
			    }
		    }

		}

		private void FixupExternalReceipt(WELMEVEX.Galvitix.PocoContext.ExternalReceipt previousValue)
		{
		    // This mirrors FixupDepositSlip for ExternalReceipt and its
		    // DepositSlipExternalReceipts collection.
		    if (IsDeserializing)
		    {
		        return;
		    }
		
		
			if (previousValue != null)
			{
				if (previousValue.DepositSlipExternalReceipts.Contains(this))
				{
					previousValue.DepositSlipExternalReceipts.Remove(this);
				}
			}
			if (ExternalReceipt != null)
			{		
			    if (!ExternalReceipt.DepositSlipExternalReceipts.Contains(this))
			    {
			        ExternalReceipt.DepositSlipExternalReceipts.Add(this);
			    }
		        // This assignment matches the reference's Id, so the ExternalReceiptId setter does
		        // not null the reference.
		        ExternalReceiptId = ExternalReceipt.Id;
			}
		    if (ChangeTracker.ChangeTrackingEnabled)
		    {
		        if (ChangeTracker.OriginalValues.ContainsKey("ExternalReceipt")
		        && (ChangeTracker.OriginalValues["ExternalReceipt"] == ExternalReceipt))
		        {
		            ChangeTracker.OriginalValues.Remove("ExternalReceipt");
		        }
		        else
		        {
		            ChangeTracker.RecordOriginalValue("ExternalReceipt", previousValue);
		        }
			    if (ExternalReceipt != null && !ExternalReceipt.ChangeTracker.ChangeTrackingEnabled)
			    {
			        ExternalReceipt.StartTracking();
			    }
		    }

		}

		#endregion

		#region "Validation"
		
		public ValidationResults Validate() {
				// Runs the Validate overload with every ruleset from GetAllRulesets. The
				// GuidValidator attributes on both key properties belong to the "Graph" ruleset.
				return this.Validate(null, this.GetAllRulesets());
		}
		
		#endregion
		
		/// <summary>
		/// SearchQuery
		/// </summary>
		public string SearchQuery
		{
			// Returns a constant and reads no field, so the result never depends on this entity's
			// data.
			get { return ""; }
		}
	}
}
