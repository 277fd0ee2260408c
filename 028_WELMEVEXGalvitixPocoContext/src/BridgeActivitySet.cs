/*
 * Models an entity with a Guid key, a timestamp, a required Number string and a collection of
 * BridgeActivity children, and reports its edits to an ObjectChangeTracker and to PropertyChanged
 * listeners. Scalar setters go through OnPropertyChanged, which marks the entity Modified unless
 * it is Added or Deleted and then raises the event. A CollectionChanged handler on the child
 * collection points each added child back at this set, and records additions and removals with the
 * tracker while tracking is on. The serialization callbacks turn that handler off while the
 * serializer fills the collection, then switch tracking on. Moving the tracker to Deleted empties
 * the collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Properties;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX.Galvitix.PocoContext
{
	/// <summary>
	/// IsReference = true keeps object identity in the serialized graph, so children that point
	/// back at this set do not produce duplicate copies or endless recursion.
	/// </summary>
	[KnownType(typeof(BridgeActivity))]	
	[UpdateType(typeof(BridgeActivity))]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
	public class BridgeActivitySet: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public BridgeActivitySet()
		{
			// Assigning the field directly skips the Id setter, so a new instance gets a fresh key
			// without raising PropertyChanged or touching the tracker.
			this._Id = Guid.NewGuid();
		
			var type = GetType();
			
			// GetType returns the runtime type, so a public instance method with this exact name
			// on a derived class is found too; it runs with no arguments after Id is set and its
			// return value is ignored, and nothing happens when no such method exists.
			var initFcnInfo = type.GetMethod("__PocoInit__ConstructorName", BindingFlags.Instance | BindingFlags.Public);
			
			if (initFcnInfo != null)
			{
				var result = initFcnInfo.Invoke(this, null);
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ObjectState State
		{
			// Reading State creates the change tracker on first access.
			get { return ChangeTracker.State; }
		}
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=99)]
		public PocoMetadata Metadata {get; set;}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Dictionary<string, object> ExtendedColumns
		{
		    get
		    {
			    // Created on first read, so callers never get null from this property.
			    if (extendedColumns == null)
			    {
			        extendedColumns = new Dictionary<string, object>();
			    }
			    return extendedColumns;
			}
		}
		/// <summary>
		/// The private field is the serialized member; with EmitDefaultValue=false it is left out
		/// of the output while no one has read ExtendedColumns.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		private Dictionary<string, object> extendedColumns;
		
		#region Primitive Properties

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public System.Guid Id
		{
			get { return _Id; }
			set
			{
				if (_Id != value)
				{
					// Key rule: with tracking off, any new Id is accepted; with tracking on, only
					// an entity in the Added state may change it, and for example an Unchanged
					// tracked entity throws here.
					if (ChangeTracker.ChangeTrackingEnabled)
					{
							if (ChangeTracker.State != ObjectState.Added)
							{
								throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or the object is in the Added state.");
							}
					}
					
					_Id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		private System.Guid _Id;
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public long TimeStamp
		{
			get { return _TimeStamp; }
			set
			{
				if (_TimeStamp != value)
				{
					// The old value is recorded before it is overwritten, so changing 5 to 7 hands
					// 5 to the tracker.
					ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
				
					_TimeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}
		private long _TimeStamp;
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorBridgeActivitySetNumberLength__", MessageTemplateResourceType = typeof(Resources))]
		[NotNullValidator(MessageTemplateResourceName = "ErrorBridgeActivitySetNumberLength__", MessageTemplateResourceType = typeof(Resources))]
		public string Number
		{
			get { return _Number; }
			set
			{
				// String inequality compares values, so assigning an equal string raises no event
				// and leaves the state alone.
				if (_Number != value)
				{
					_Number = value;
					OnPropertyChanged("Number");
				}
			}
		}
		private string _Number;
		
		#endregion		
		#region Navigation Properties
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ObjectCollectionValidator(typeof(BridgeActivity), Ruleset="Graph")]
		public TrackableCollection<BridgeActivity> BridgeActivities
		{
			get
			{
				// Creating the collection and subscribing the fixup handler happen together, so
				// any collection obtained from this getter reports its changes to this set.
				if (_BridgeActivities == null)
				{
					_BridgeActivities = new TrackableCollection<BridgeActivity>();
					_BridgeActivities.CollectionChanged += FixupBridgeActivities;
				}
				return _BridgeActivities;
			}
			set
			{
				if (!ReferenceEquals(_BridgeActivities, value))
				{
					// Replacing the whole collection is allowed only while tracking is off.
					if (ChangeTracker.ChangeTrackingEnabled)
					{
			            throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
			        }
			
					// The handler moves from the old collection to the new one, so the old one
					// stops fixing up this set; items already in the new collection fire no
					// CollectionChanged and get no fixup.
					if (_BridgeActivities != null)
					{
						_BridgeActivities.CollectionChanged -= FixupBridgeActivities;
					}
					_BridgeActivities = value;
					if (_BridgeActivities != null)
					{
						_BridgeActivities.CollectionChanged += FixupBridgeActivities;
					}
					// Uses the navigation variant, so swapping the collection does not mark the
					// entity Modified.
					OnNavigationPropertyChanged("BridgeActivities");
				}
			}
		}
		private TrackableCollection<BridgeActivity> _BridgeActivities;
		#endregion	
		/// <summary>
		/// Backing delegate for the PropertyChanged event, updated without locks by the accessors
		/// below.
		/// </summary>
		private PropertyChangedEventHandler _propertyChanged;


		/// <summary>
		/// Raised when a property on this object has a new value.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _PropertyChanged += value; } remove { _PropertyChanged -= value; } }
		
		/// <summary>
		/// This event is raised when properties defined on this object are changed.
		/// The argument for the event will contain the name of the property that changed.
		/// </summary>
		private event PropertyChangedEventHandler _PropertyChanged
		{
		  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		  add
		  {
			PropertyChangedEventHandler original;
			PropertyChangedEventHandler expected;
			do
			{
				// Delegates are immutable, so the loop builds a combined delegate and swaps it in
				// only if the field still holds the value it read; if another thread changed the
				// field in between, CompareExchange returns that other value and the loop tries
				// again.
				original = _propertyChanged;
				var newval = (PropertyChangedEventHandler)Delegate.Combine(original, value);
				expected = Interlocked.CompareExchange(ref _propertyChanged, newval, original);
			}
			while (!ReferenceEquals(expected, original));
		  }
		  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		  remove
		  {
			PropertyChangedEventHandler original;
			PropertyChangedEventHandler expected;
			do
			{
				original = _propertyChanged;
				// Same compare-and-swap retry as in add; removing a handler that was never added
				// leaves the list unchanged.
				var newval = (PropertyChangedEventHandler)Delegate.Remove(original, value);
				expected = Interlocked.CompareExchange(ref _propertyChanged, newval, original);
			}
			while (!ReferenceEquals(expected, original));
		  }
		}
		
		/// <summary>
		/// A POCO entity's change tracker, created on first access.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				if (_changeTracker == null)
				{
					// The state-changing handler is attached at creation, so a lazily created
					// tracker also clears the children on deletion.
					_changeTracker = new ObjectChangeTracker();
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return _changeTracker;
			}
			set
			{
				// The subscription follows the tracker from the old instance to the new one;
				// assigning null is allowed, and the next read creates a fresh tracker.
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

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			// Only a move to Deleted reacts; clearing the collection fires FixupBridgeActivities,
			// which unlinks each child and, with tracking on, records its removal.
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing
		{
		    get { return _isDeserializing; }
		    private set { _isDeserializing = value; }
		}
		private bool _isDeserializing; 
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.OnDeserializing()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
		{
		    // While this flag is set, FixupBridgeActivities returns at once, so the serializer can
		    // fill the collection without the fixup logic or the tracker running.
		    IsDeserializing = true;
		}
		
		[global::System.Runtime.Serialization.OnDeserialized()]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
		{
		    // The flag is cleared before tracking starts, so changes made after deserialization go
		    // through the normal fixup and tracking paths.
		    IsDeserializing = false;
		    ChangeTracker.ChangeTrackingEnabled = true;
		}
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsSerializing
		{
		    get { return _isSerializing; }
		    private set { _isSerializing = value; }
		}
		private bool _isSerializing; 
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.OnSerializing()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnSerializingMethod(global::System.Runtime.Serialization.StreamingContext context)
		{
		    // True only between the OnSerializing and OnSerialized callbacks.
		    IsSerializing = true;
		}
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Runtime.Serialization.OnSerialized()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnSerializedMethod(global::System.Runtime.Serialization.StreamingContext context)
		{
		    IsSerializing = false;
		}
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnPropertyChanged(String propertyName)
		{
			// Unchanged becomes Modified, while Added and Deleted stay as they are; this runs
			// whether or not tracking is enabled.
			if (State != ObjectState.Added && State != ObjectState.Deleted)
				ChangeTracker.State = ObjectState.Modified;
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			// Notifies listeners without changing the tracked state.
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			// Going through the getter creates an empty collection if none exists, and Clear
			// raises the CollectionChanged event that FixupBridgeActivities handles for the
			// removed children.
			BridgeActivities.Clear();
		}
		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		void FixupBridgeActivities(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
		
			if (e.NewItems != null)
			{
				foreach (BridgeActivity item in e.NewItems)
				{
					// The back-reference is set even when tracking is off; only the steps below
					// depend on tracking.
					item.BridgeActivitySet = this;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						// A child added to a tracked set starts tracking itself if needed, and
						// then the tracker records the addition under the "BridgeActivities" name.
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						ChangeTracker.RecordAdditionToCollectionProperties("BridgeActivities", item);
					}
				}
			}
		
			if (e.OldItems != null)
			{
				foreach (BridgeActivity item in e.OldItems)
				{
					// The back-reference is cleared only if it still points here, so a child that
					// has already moved to another set keeps its new parent.
					if (ReferenceEquals(item.BridgeActivitySet, this))
					{
						item.BridgeActivitySet = null;
					}
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("BridgeActivities", item);
					}
				}
			}
		}		
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ValidationResults Validate()
		{
			// Validates against every ruleset that GetAllRulesets returns, with null as the first
			// argument.
			return this.Validate(null, this.GetAllRulesets());
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string SearchQuery
		{
			// A query with a single positional parameter that matches rows by Number and sorts
			// them by it.
			get { return "Select Number From BridgeActivitySet Where Number = ? Order By Number"; }
		}
	}
}
