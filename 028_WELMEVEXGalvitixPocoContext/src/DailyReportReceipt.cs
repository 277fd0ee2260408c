/*
 * Holds one daily-report receipt entity that links an AR receipt and an optional daily report
 * accounting setup by both key and object reference, and tracks its own changes for serialization
 * across a service boundary. Setting a key property drops a loaded reference whose Id no longer
 * matches, while setting a reference runs a fixup that copies its Id into the key and, for the
 * accounting setup, keeps that object's DailyReportReceipts collection in step. Scalar changes
 * record original values and move the tracker state to Modified. Deserialization callbacks suspend
 * fixups while members are filled in and re-enable tracking at the end.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace WELMEVEX.Galvitix.PocoContext
{
	[DataContract(IsReference = true), KnownType(typeof(ARReceipt)), KnownType(typeof(DailyReportAccountingSetup))]
	public class DailyReportReceipt : IObjectWithChangeTracker, IPoco, ISearchable, System.ComponentModel.INotifyPropertyChanged
	{
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public DailyReportReceipt()
		{
			// The key is set before the reflective call, so a method found and invoked next
			// already sees a non-empty Id.
			_Id = Guid.NewGuid();
			// Looks up a public instance method by this exact name on the runtime type; when no
			// such method exists the constructor just skips the call.
			System.Reflection.MethodInfo initializer = GetType().GetMethod("UNREADABLE_INITIALIZER", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			if (initializer != null)
			{
				initializer.Invoke(this, null);
			}
		}

		#region Primitive Properties

		[DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public  global::System.Guid Id
		{
			get { return _Id; }
			set
			{
				if (_Id != value)
				{
					// Key changes are only allowed on untracked objects or those still in the
					// Added state; otherwise the setter throws and the old Id is kept.
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or the object is in the Added state.");
					}
					_Id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		private  global::System.Guid _Id;

		[DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public  global::System.Int64 TimeStamp
		{
			get { return _TimeStamp; }
			set
			{
				if (_TimeStamp != value)
				{
					// The previous value is handed to the tracker before the field is overwritten,
					// so what it records is the value from before this change.
					ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
					_TimeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}
		private  global::System.Int64 _TimeStamp;

		[DataMember(EmitDefaultValue = false), GuidValidator(Ruleset = "Graph"), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public  global::System.Guid ARReceiptId
		{
			get { return _ARReceiptId; }
			set
			{
				if (_ARReceiptId != value)
				{
					ChangeTracker.RecordOriginalValue("ARReceiptId", _ARReceiptId);
					// While deserializing, members arrive in an order the code does not control,
					// so the reference is not compared against the new key at that point.
					if (!IsDeserializing)
					{
						if (ARReceipt != null)
						{
							// Example: FixupARReceipt assigns ARReceipt.Id here, the values match,
							// and the reference stays; assigning some other Guid directly clears
							// ARReceipt.
							if (ARReceipt.Id != value)
							{
								ARReceipt = null;
							}
						}
					}
					_ARReceiptId = value;
					OnPropertyChanged("ARReceiptId");
				}
			}
		}
		private  global::System.Guid _ARReceiptId;

		[DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public  global::System.Guid? DailyReportAccountingSetupId
		{
			get { return _DailyReportAccountingSetupId; }
			set
			{
				if (_DailyReportAccountingSetupId != value)
				{
					ChangeTracker.RecordOriginalValue("DailyReportAccountingSetupId", _DailyReportAccountingSetupId);
					// Same rule as ARReceiptId: a loaded setup whose Id differs from the new
					// nullable key is detached, and setting null detaches any loaded setup.
					if (!IsDeserializing)
					{
						if (DailyReportAccountingSetup != null)
						{
							if (DailyReportAccountingSetup.Id != value)
							{
								DailyReportAccountingSetup = null;
							}
						}
					}
					_DailyReportAccountingSetupId = value;
					OnPropertyChanged("DailyReportAccountingSetupId");
				}
			}
		}
		private  global::System.Guid? _DailyReportAccountingSetupId;

		#endregion Primitive Properties

		#region Navigation Properties

		[DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ARReceipt ARReceipt
		{
			get { return _ARReceipt; }
			set
			{
				// Identity comparison, so assigning the same instance again runs no fixup and
				// raises no event.
				if (!ReferenceEquals(_ARReceipt, value))
				{
					var previousValue = _ARReceipt;
					_ARReceipt = value;
					// The fixup receives the old reference so it can record it as an original
					// value and, for the setup, remove this receipt from the old owner.
					FixupARReceipt(previousValue);
					OnNavigationPropertyChanged("ARReceipt");
				}
			}
		}
		private ARReceipt _ARReceipt;

		[DataMember(EmitDefaultValue = false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public DailyReportAccountingSetup DailyReportAccountingSetup
		{
			get { return _DailyReportAccountingSetup; }
			set
			{
				if (!ReferenceEquals(_DailyReportAccountingSetup, value))
				{
					var previousValue = _DailyReportAccountingSetup;
					_DailyReportAccountingSetup = value;
					FixupDailyReportAccountingSetup(previousValue);
					OnNavigationPropertyChanged("DailyReportAccountingSetup");
				}
			}
		}
		private DailyReportAccountingSetup _DailyReportAccountingSetup;

		#endregion Navigation Properties

		#region ChangeTracking

		#region ObjectState

		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ObjectState State
		{
			get
			{
				return ChangeTracker.State;
			}
		}

		/// <summary>
		/// Order 99 makes the serializer write this member after those with a lower Order.
		/// </summary>
		[DataMember(EmitDefaultValue=false, Order=99), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public PocoMetadata Metadata { get; set; }

		#endregion

		#region Extended Properties

		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Dictionary<string, object> ExtendedColumns
		{
			// Created on first read, so the backing field stays null, and is left out of the
			// serialized data, until something reads this property.
			get { return extendedColumns ?? (extendedColumns = new Dictionary<string, object>()); }
		}
		[DataMember(EmitDefaultValue=false)]
		private Dictionary<string, object> extendedColumns;

		#endregion

		#region INotifyPropertyChanged Members

		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Unchanged becomes Modified on any scalar change, but Added and Deleted are kept so a
			// new or deleted object is not downgraded.
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
			// Unlike OnPropertyChanged this leaves the state alone; the state only changes if the
			// fixup then alters the matching key property.
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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

		private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

		#endregion

		[DataMember(EmitDefaultValue=false), ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				// Created lazily and subscribed at once, so the deletion handler is in place no
				// matter which member first touches the tracker.
				if (_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return _changeTracker;
			}
			set
			{
				// The handler is moved from the old tracker to the new one, so only the assigned
				// tracker's state changes reach this object.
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
		private ObjectChangeTracker _changeTracker;

		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			// On a move to Deleted, both references are set to null, which runs their fixups and
			// detaches this receipt from the setup's collection.
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}

		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing { get; private set; }

		[OnDeserializing, ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		[OnDeserialized, ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			// Tracking is turned on only once all members are set, so the assignments made during
			// deserialization record no original values.
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsSerializing { get; private set; }

		[OnSerializing, ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}

		[OnSerialized, ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			ARReceipt = null;
			DailyReportAccountingSetup = null;
		}

		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupARReceipt(ARReceipt previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}

			// Keeps the key equal to the reference's Id; clearing the reference resets the key to
			// Guid.Empty, which is then recorded through the ARReceiptId setter.
			if (ARReceipt != null)
			{
				ARReceiptId = ARReceipt.Id;
			}
			else
			{
				ARReceiptId = default(Guid);
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				// Example: changing the reference from A to B records A; changing it back to A
				// finds A stored and removes the entry, since the value is back to its original.
				if (ChangeTracker.OriginalValues.ContainsKey("ARReceipt") && (object.ReferenceEquals(ChangeTracker.OriginalValues["ARReceipt"], this.ARReceipt)))
				{
					ChangeTracker.OriginalValues.Remove("ARReceipt");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("ARReceipt", previousValue);
				}
				if (ARReceipt != null)
				{
					// A newly attached receipt that is not yet tracking is started so its own
					// changes are recorded as well.
					if(!ARReceipt.ChangeTracker.ChangeTrackingEnabled)
					{
						ARReceipt.StartTracking();
					}
				}
			}
		}

		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupDailyReportAccountingSetup(DailyReportAccountingSetup previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}

			// Removes this receipt from the old setup's DailyReportReceipts first, so a receipt
			// moved between setups is listed by only the new one.
			if (previousValue != null && previousValue.DailyReportReceipts.Contains(this))
			{
				previousValue.DailyReportReceipts.Remove(this);
			}

			if (DailyReportAccountingSetup != null)
			{
				// The Contains check keeps the receipt from being added twice when the collection
				// already holds it.
				if (!DailyReportAccountingSetup.DailyReportReceipts.Contains(this))
				{
					DailyReportAccountingSetup.DailyReportReceipts.Add(this);
				}
				DailyReportAccountingSetupId = DailyReportAccountingSetup.Id;
			}
			else if (!skipKeys)
			{
				DailyReportAccountingSetupId = default(Guid?);
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				// Same revert rule as for ARReceipt: if the recorded original equals the current
				// reference, the entry is removed, otherwise the previous reference is recorded.
				if (ChangeTracker.OriginalValues.ContainsKey("DailyReportAccountingSetup") && (object.ReferenceEquals(ChangeTracker.OriginalValues["DailyReportAccountingSetup"], this.DailyReportAccountingSetup)))
				{
					ChangeTracker.OriginalValues.Remove("DailyReportAccountingSetup");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("DailyReportAccountingSetup", previousValue);
				}
				if (DailyReportAccountingSetup != null)
				{
					if(!DailyReportAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
					{
						DailyReportAccountingSetup.StartTracking();
					}
				}
			}
		}

		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            // Validates with every ruleset returned by GetAllRulesets, among them the Graph
            // ruleset named by the GuidValidator on ARReceiptId.
            return this.Validate(null, this.GetAllRulesets());
        }
		#endregion
		#region Query
		
		[ExcludeFromCodeCoverage, GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string SearchQuery
		{
			// Returns a fixed value that does not depend on any field of this object.
			get { return ""; }
		}

		#endregion
	}
}
