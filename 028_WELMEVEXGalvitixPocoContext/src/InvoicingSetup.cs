/*
 * Holds one set of invoicing settings as a serializable, change-tracked entity: scalar flags and
 * values, three nullable foreign keys each paired with a reference property, and a list of
 * counters that point back to it. Assigning a reference runs a Fixup method that copies the
 * target's Id into its key, records the old reference in the ChangeTracker and starts tracking the
 * target. Assigning a key that no longer matches the loaded reference drops that reference. Scalar
 * setters call OnPropertyChanged, which marks the object Modified unless it is Added or Deleted.
 * Serialization callbacks set IsDeserializing so fixups stand aside, then switch tracking on.
 * Attribute validators and SelfValidation check the values.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Poco.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Collections.ObjectModel;
using System.Linq;
using WELMEVEX.Galvitix.PocoContext.Metrics;


namespace WELMEVEX.Galvitix.PocoContext
{
	/// <summary>
	/// The KnownType list tells the data contract serializer which related types may appear in the
	/// object graph. IsReference=true makes it write each object once and refer back to it
	/// afterwards, so an object reached twice, or through a cycle, is restored as a single
	/// instance. HasSelfValidation makes the validation block look for the method marked
	/// SelfValidation at the end of this class and run it alongside the attribute validators.
	/// </summary>
	[Core.Poco.UpdateType(typeof(ARAccountingSetupCounter))]
	[KnownType(typeof(SaleInvoiceReceiptFormat))]
	[KnownType(typeof(ARAccountingSetup))]
	[KnownType(typeof(Product))]
	[KnownType(typeof(ARAccountingSetupCounter))]
	[DataContract(IsReference=true)]
	[HasSelfValidation]
	public 	class InvoicingSetup : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		#region Primitive Properties
		/// <summary>
		/// A new instance gets a fresh random key first, then gives the runtime type a chance to
		/// adjust itself through an optional public method found by name. Objects produced by the
		/// data contract serializer do not go through this constructor, so their Id and every other
		/// value come only from the stream, and lazily created members such as ChangeTracker and
		/// the collections appear on first access.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public InvoicingSetup()
		{
			// Writing the field directly keeps a brand-new object free of change events; going
			// through the Id setter would call OnPropertyChanged, which would create a tracker and
			// touch its State before the object is even fully built.
			_Id = Guid.NewGuid();
			// GetType() returns the runtime type, so a public instance method named
			// NormalizeInvoicingSetup declared on a derived class is found as well. Without
			// BindingFlags.IgnoreCase the lookup is case-sensitive, so the name must match
			// exactly.
			var caller = GetType().GetMethod("NormalizeInvoicingSetup", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
			// When no such method exists the constructor simply finishes. When one does, it is
			// invoked with a null argument array, so it has to take no parameters; it runs after
			// the key is assigned, so it can read Id, and any exception it throws reaches the
			// caller wrapped in a TargetInvocationException.
			if (caller != null)
				caller.Invoke(this, null);
		}
		

		/// <summary>
		/// The state is read through the ChangeTracker property rather than the field, so asking
		/// for State on an instance that never had a tracker creates one first instead of failing
		/// on a null reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}

		
		/// <summary>
		/// Order 99 places this member after the members that carry no explicit order when the
		/// object is serialized, and EmitDefaultValue=false leaves it out entirely while it is
		/// null, so a reader finds no element and the field stays null.
		/// </summary>
		[DataMember(EmitDefaultValue = false,Order = 99)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public PocoMetadata Metadata 
		{ 
			get 
			{ 
				return this._metadata; 
			}			
			set
			{
				this._metadata = value; 			
			}			
		}
		/// <summary>
		/// Plain storage with no guard: assigning Metadata raises no PropertyChanged and does not
		/// mark the object Modified, unlike the scalar settings further down.
		/// </summary>
		private PocoMetadata _metadata;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Dictionary<string, object> ExtendedColumns
		{
			// The dictionary is created on first read, so callers can add entries without a null
			// check. Adding or removing entries raises no change notification and does not alter
			// the tracker state. The property has no setter; only deserialization of the backing
			// field can put a different dictionary in place.
			get { return this.extendedColumns ?? (this.extendedColumns = new Dictionary<string, object>()); }		
		}
		/// <summary>
		/// The backing field, not the property, is the serialized member. While it is still null
		/// nothing is written, and an object read back without it gets an empty dictionary the
		/// first time ExtendedColumns is read.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> extendedColumns;
		
		/// <summary>
		/// With EmitDefaultValue=false a key equal to Guid.Empty is not written; since
		/// deserialization bypasses the constructor, such an object comes back with Guid.Empty
		/// rather than a newly generated key.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Guid Id
		{
			get
			{				
				return _Id;
			}
			
			set
			{
				// Assigning the key it already has does nothing, so setting the same Id again
				// never throws, even on a tracked object in the Unchanged or Modified state.
				if (_Id != value)
				{
					// The key check applies only while tracking is on; with tracking off any new
					// key is accepted and only the usual state change from OnPropertyChanged
					// follows.
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						// Once tracking is on, the key may change only while the object is in the
						// Added state. Any other state, Unchanged, Modified or Deleted, makes the
						// setter throw before the field is touched, so the old key stays in place.
						if (ChangeTracker.State != ObjectState.Added) 
						{
						   throw new InvalidOperationException("The entity's key value cannot be changed when the state is not Unchanged");
						}
					}
				
					// The change goes through OnPropertyChanged, but unlike TimeStamp and the
					// three foreign keys no original value is recorded for Id in the tracker.
					_Id = value; OnPropertyChanged("Id");
				}
			}
		}
		private Guid _Id;
		
		/// <summary>
		/// TimeStamp is the one plain scalar whose previous value is handed to the tracker, so the
		/// tracker can report what it was before the change.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public long TimeStamp
		{
			get
			{				
				return _TimeStamp;
			}
			
			set
			{
				// An equal assignment skips both the record and the notification, so writing the
				// same stamp back leaves the tracker untouched.
				if (_TimeStamp != value)
				{
					// The old value is recorded before the field is overwritten; for example,
					// changing 5 to 6 passes 5 to RecordOriginalValue under the name TimeStamp,
					// then stores 6 and raises the change.
					ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
					_TimeStamp = value; OnPropertyChanged("TimeStamp");
				}
			}
		}
		private long _TimeStamp;
		
		/// <summary>
		/// The range is attached as validator metadata only. Both bounds are inclusive, so
		/// -999999999.99999 and 999999999.99999 pass while 999999999.999991 fails when Validate
		/// runs.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidator(typeof (Decimal),
			"-999999999.99999",
			RangeBoundaryType.Inclusive,
			"999999999.99999",
			RangeBoundaryType.Inclusive,
			MessageTemplateResourceName = "ErrorInvoicingSetupDefaultProductQuantityOutOfRange",
			MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources),
			Tag = ""),
		]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Decimal DefaultProductQuantity
		{
			get
			{				
				return _DefaultProductQuantity;
			}
			
			set
			{
				// The setter stores any decimal without checking the range, so a value like
				// 1000000000 is kept here and is reported only by a later Validate call. No
				// original value is recorded; the only tracking effect is the state change made by
				// OnPropertyChanged.
				if (_DefaultProductQuantity != value)
				{			
					_DefaultProductQuantity = value; OnPropertyChanged("DefaultProductQuantity");
				}
			}
		}
		private Decimal _DefaultProductQuantity;
		
		/// <summary>
		/// Because EmitDefaultValue is false, a false flag is not written at all and reads back as
		/// false, which is also the field's default, so the value survives the round trip.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool IsCategoryWarningEnabled
		{
			get
			{				
				return _IsCategoryWarningEnabled;
			}
			
			set
			{
				// Like the other flags this one has no validator and no recorded original value; a
				// real change only marks the object Modified through OnPropertyChanged and
				// notifies listeners.
				if (_IsCategoryWarningEnabled != value)
				{			
					_IsCategoryWarningEnabled = value; OnPropertyChanged("IsCategoryWarningEnabled");
				}
			}
		}
		private bool _IsCategoryWarningEnabled;
		
		/// <summary>
		/// Foreign key for DefaultARAccountingSetupCounter. It is kept in step with that reference
		/// in two directions: the reference's fixup writes its Id here, and this setter drops the
		/// reference when a different key is assigned.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Guid? DefaultARAccountingSetupCounterId
		{
			get
			{				
				return _g_DefaultARAccountingSetupCounterId;
			}
			
			set
			{
				// Comparison of nullable Guids: null against null counts as equal and is skipped,
				// while null against a Guid, or two different Guids, counts as a change.
				if (_g_DefaultARAccountingSetupCounterId != value)
				{
					// The current key is recorded before the reference check below, because that
					// check can run further setters, including a nested call of this one.
					ChangeTracker.RecordOriginalValue("DefaultARAccountingSetupCounterId", _g_DefaultARAccountingSetupCounterId);
					// While the serializer fills members, the reference is left alone so that a
					// key read from the stream cannot discard a reference that has already been
					// set from the same stream.
					if (!IsDeserializing)
					{
						if (DefaultARAccountingSetupCounter != null)
						{
							// A loaded reference is kept only if its Id equals the new key;
							// assigning the Id it already has leaves the reference in place and
							// only the key is rewritten.
							if (DefaultARAccountingSetupCounter.Id != value)
							{
							   // Clearing the reference runs
							   // Fixup_DefaultARAccountingSetupCounter, which, finding no
							   // reference, sets this key to null and so re-enters this setter
							   // before the outer assignment below. Example: key Y with a loaded
							   // reference whose Id is Y, assign X: the nested call stores null
							   // and raises a change, then the outer line stores X and raises
							   // again, so listeners see Y, then null, then X.
							   DefaultARAccountingSetupCounter = null;
							}
						}
					}
					// This assignment runs last, after any nested write made by the fixup, so the
					// value the caller asked for is the one that remains in the field.
					_g_DefaultARAccountingSetupCounterId = value; OnPropertyChanged("DefaultARAccountingSetupCounterId");
				}
			}
		}
		private Guid? _g_DefaultARAccountingSetupCounterId;
		
		[DataMember(EmitDefaultValue = false)]
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool IsWarningPriceUnderTheLastCost
		{
			get
			{				
				return _IsWarningPriceUnderTheLastCost;
			}
			
			set
			{
				// Like every scalar setter here, a change goes through OnPropertyChanged, so a
				// tracked Unchanged object becomes Modified on the first real change and stays
				// Modified even if the flag is later set back to its old value.
				if (_IsWarningPriceUnderTheLastCost != value)
				{			
					_IsWarningPriceUnderTheLastCost = value; OnPropertyChanged("IsWarningPriceUnderTheLastCost");
				}
			}
		}
		private bool _IsWarningPriceUnderTheLastCost;
		
		/// <summary>
		/// Two validators apply to CostType: NotNull rejects null, and the length check allows 1 to
		/// 64 characters, so an empty string fails as well. Both report the same resource message,
		/// and SelfValidation at the end of the class adds a third rule on specific values.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(
			1,
			64,
			MessageTemplateResourceName = "ErrorInvoicingSetupCostTypeLength_",
			MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources)),
		Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(
			MessageTemplateResourceName = "ErrorInvoicingSetupCostTypeLength_",
			MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources)),
		]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public String CostType
		{
			get
			{				
				return _CostType;
			}
			
			set
			{
				// String inequality in C# compares contents, so assigning an equal but distinct
				// string instance is treated as no change and raises nothing.
				if (_CostType != value)
				{			
					// The setter itself enforces no length or null rule; a null or 65-character
					// value is stored and is reported only when Validate runs.
					_CostType = value; OnPropertyChanged("CostType");
				}
			}
		}
		private String _CostType;
		
		/// <summary>
		/// Foreign key for ProductAdjustment, kept in step with it the same way
		/// DefaultARAccountingSetupCounterId is kept in step with its reference.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Guid? ProductAdjustmentId
		{
			get
			{				
				return _g_ProductAdjustmentId;
			}
			
			set
			{
				if (_g_ProductAdjustmentId != value)
				{
					// The previous key goes to the tracker first, before the nulling of
					// ProductAdjustment below can write this property again through
					// Fixup_ProductAdjustment.
					ChangeTracker.RecordOriginalValue("ProductAdjustmentId", _g_ProductAdjustmentId);
					if (!IsDeserializing)
					{
						if (ProductAdjustment != null)
						{
							// Example: ProductAdjustment loaded with Id P and the key set to Q: P
							// differs from Q, so the reference is cleared, its fixup writes null
							// here, and the outer assignment then stores Q. Setting the key to P
							// keeps the reference.
							if (ProductAdjustment.Id != value)
							{
							   ProductAdjustment = null;
							}
						}
					}
					// The outer assignment comes after any nested null write from the fixup, so
					// the requested key is what stays stored.
					_g_ProductAdjustmentId = value; OnPropertyChanged("ProductAdjustmentId");
				}
			}
		}
		private Guid? _g_ProductAdjustmentId;
		
		/// <summary>
		/// Unlike CostType, null is allowed here because IgnoreNulls skips the other validators for
		/// a null value, and the length range starts at 0, so an empty string passes too; only
		/// strings longer than 64 characters fail.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(
			0,
			64,
			MessageTemplateResourceName = "ErrorInvoicingSetupPrintOnLength_",
			MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources)),
		Microsoft.Practices.EnterpriseLibrary.Validation.Validators.IgnoreNulls]
		public String PrintOn
		{
			get
			{				
				return _PrintOn;
			}
			
			set
			{
				// An equal string assigned again raises no change, and the setter stores any
				// length; the 64-character limit is checked only by validation.
				if (_PrintOn != value)
				{			
					_PrintOn = value; OnPropertyChanged("PrintOn");
				}
			}
		}
		private String _PrintOn;
		
		/// <summary>
		/// Foreign key for the reference property named SaleInvoiceReceiptFormat; unlike the other
		/// two keys, its paired fixup also maintains the format's InvoicingSetups list.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Guid? DefaultSaleInvoiceReceiptFormatId
		{
			get
			{				
				return _g_DefaultSaleInvoiceReceiptFormatId;
			}
			
			set
			{
				if (_g_DefaultSaleInvoiceReceiptFormatId != value)
				{
					// As with the other keys, the old value is recorded before the reference check
					// can set off a nested write of this property.
					ChangeTracker.RecordOriginalValue("DefaultSaleInvoiceReceiptFormatId", _g_DefaultSaleInvoiceReceiptFormatId);
					if (!IsDeserializing)
					{
						// A loaded format is kept only if its Id equals the new key. Clearing it
						// runs Fixup_SaleInvoiceReceiptFormat, which removes this setup from the
						// old format's InvoicingSetups and writes null into this key before the
						// outer assignment stores the new one.
						if (this.SaleInvoiceReceiptFormat != null)
						{
							if (this.SaleInvoiceReceiptFormat.Id != value)
							{
							   this.SaleInvoiceReceiptFormat = null;
							}
						}
					}
					// The final assignment leaves the requested key in place, whatever the nested
					// fixup wrote a moment earlier.
					_g_DefaultSaleInvoiceReceiptFormatId = value; OnPropertyChanged("DefaultSaleInvoiceReceiptFormatId");
				}
			}
		}
		private Guid? _g_DefaultSaleInvoiceReceiptFormatId;
		
		[DataMember(EmitDefaultValue = false)]
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool IsKeepInvoiceDateEnabled
		{
			get
			{				
				return _IsKeepInvoiceDateEnabled;
			}
			
			set
			{
				// This flag has no validator attached and its setter records no original value;
				// the value only matters to whatever reads the property.
				if (_IsKeepInvoiceDateEnabled != value)
				{			
					_IsKeepInvoiceDateEnabled = value; OnPropertyChanged("IsKeepInvoiceDateEnabled");
				}
			}
		}
		private bool _IsKeepInvoiceDateEnabled;
		
		[DataMember(EmitDefaultValue = false)]
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool IsPriceNavigationEnabled
		{
			get
			{				
				return _IsPriceNavigationEnabled;
			}
			
			set
			{
				// The inequality guard means that repeated assignments of the same value raise no
				// PropertyChanged, so bound views are not refreshed for them and the tracker state
				// is left as it was.
				if (_IsPriceNavigationEnabled != value)
				{			
					_IsPriceNavigationEnabled = value; OnPropertyChanged("IsPriceNavigationEnabled");
				}
			}
		}
		private bool _IsPriceNavigationEnabled;
		
		[DataMember(EmitDefaultValue = false)]
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool IsInvoiceModificationEnabled
		{
			get
			{				
				return _IsInvoiceModificationEnabled;
			}
			
			set
			{
				// Same contract as the other flags: an actual change marks a tracked Unchanged
				// object Modified and notifies listeners; an equal value does nothing.
				if (_IsInvoiceModificationEnabled != value)
				{			
					_IsInvoiceModificationEnabled = value; OnPropertyChanged("IsInvoiceModificationEnabled");
				}
			}
		}
		private bool _IsInvoiceModificationEnabled;
		
		[DataMember(EmitDefaultValue = false)]
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool IsInvoiceReversedAtInvoiceDate
		{
			get
			{				
				return _IsInvoiceReversedAtInvoiceDate;
			}
			
			set
			{
				if (_IsInvoiceReversedAtInvoiceDate != value)
				{			
					// The change is reported under the exact property name string, which listeners
					// compare against; a renamed property would need this literal changed too.
					_IsInvoiceReversedAtInvoiceDate = value; OnPropertyChanged("IsInvoiceReversedAtInvoiceDate");
				}
			}
		}
		/// <summary>
		/// The DataMember attributes of the primitives sit on the properties, not on these fields,
		/// so the serializer fills them by calling the setters; that is why the key setters and the
		/// fixups consult IsDeserializing.
		/// </summary>
		private bool _IsInvoiceReversedAtInvoiceDate;
		#endregion
		
		#region Navigation Properties



		/// <summary>
		/// ObjectCollectionValidator validates each counter in the list as an
		/// ARAccountingSetupCounter, but only under the ruleset named Graph, so a validation run
		/// without that ruleset does not look inside the items.
		/// </summary>
		[DataMember(EmitDefaultValue = false), Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ObjectCollectionValidator(typeof(ARAccountingSetupCounter),Ruleset ="Graph")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public TrackableCollection<ARAccountingSetupCounter> ARAccountingSetupCounters
		{
			get
			{
				// The collection is created on first read with the fixup handler attached, so
				// counters added to a fresh list already get their back reference set and, when
				// tracking is on, are recorded as additions.
				if (_ARAccountingSetupCounters == null)
				{
					_ARAccountingSetupCounters = new TrackableCollection<ARAccountingSetupCounter>();
					_ARAccountingSetupCounters.CollectionChanged += Fixup_ARAccountingSetupCounters_CollectionChanged;
				}
				return _ARAccountingSetupCounters;
			}									
			set
			{
				 // Assigning the same collection instance again is a no-op; only a different
				 // instance, including null, goes through the swap below.
				 if(!ReferenceEquals(this._ARAccountingSetupCounters,value))
				 {
					// Replacing the whole list is refused while tracking is on, since the tracker
					// records additions and removals item by item through the handler and a
					// swapped list would pass none of those through it; edit the contents instead.
					if (ChangeTracker.ChangeTrackingEnabled)
        			{
             			throw new InvalidOperationException("Cannot set value of collection nav property 'ARAccountingSetupCounters' when ChangeTrackingEnabled is 'true'");
        			}
					// The handler is detached from the old list first, so later edits to that list
					// no longer touch this setup or its tracker.
					if (this._ARAccountingSetupCounters != null)
            			this._ARAccountingSetupCounters.CollectionChanged -= Fixup_ARAccountingSetupCounters_CollectionChanged;
			    	this._ARAccountingSetupCounters = value;
					// Items already in the assigned collection raise no Add event, so this setter
					// does not set their back reference; only later edits pass through the
					// handler. Assigning null is allowed, and the next read of the property then
					// creates a new empty list.
					if(this._ARAccountingSetupCounters != null)
				    	this._ARAccountingSetupCounters.CollectionChanged += Fixup_ARAccountingSetupCounters_CollectionChanged;
            		// OnNavigationPropertyChanged only notifies listeners; swapping the list does
            		// not change the tracker state.
            		OnNavigationPropertyChanged("ARAccountingSetupCounters");
				 }
			}
		}
		private TrackableCollection<ARAccountingSetupCounter> _ARAccountingSetupCounters;
		
		
		/// <summary>
		/// Reference paired with DefaultARAccountingSetupCounterId; its type is ARAccountingSetup,
		/// and its fixup reads that object's Id and tracker.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ARAccountingSetup DefaultARAccountingSetupCounter
		{
			get
			{
				return _DefaultARAccountingSetupCounter;
			}									
			set
			{
				 // Reference comparison: assigning the same object again skips the fixup and the
				 // notification, even if its Id has changed meanwhile.
				 if(!ReferenceEquals(_DefaultARAccountingSetupCounter,value))
				 {
					// The old reference is kept aside so the fixup can record it as the tracker's
					// original value.
					var previousValue = _DefaultARAccountingSetupCounter;
					// The field is assigned before the fixup runs, because
					// Fixup_DefaultARAccountingSetupCounter reads the new reference through the
					// property and only receives the old one as an argument.
					_DefaultARAccountingSetupCounter = value;
					Fixup_DefaultARAccountingSetupCounter(previousValue);
            		// The notification comes after the fixup, so listeners see the key already
            		// updated to the new reference's Id, or to null.
            		OnNavigationPropertyChanged("DefaultARAccountingSetupCounter");
				 }
			}
		}
		private ARAccountingSetup _DefaultARAccountingSetupCounter;
		
		
		/// <summary>
		/// Reference paired with ProductAdjustmentId; assigning a Product here writes its Id into
		/// that key through Fixup_ProductAdjustment.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Product ProductAdjustment
		{
			get
			{
				return _ProductAdjustment;
			}									
			set
			{
				 if(!ReferenceEquals(_ProductAdjustment,value))
				 {
					// Same order as DefaultARAccountingSetupCounter: the old Product is saved, the
					// field takes the new one, then the fixup syncs ProductAdjustmentId and the
					// tracker.
					var previousValue = _ProductAdjustment;
					_ProductAdjustment = value;
					Fixup_ProductAdjustment(previousValue);
            		OnNavigationPropertyChanged("ProductAdjustment");
				 }
			}
		}
		private Product _ProductAdjustment;
		
		
		/// <summary>
		/// Reference paired with DefaultSaleInvoiceReceiptFormatId. Unlike the other two
		/// references, its fixup also keeps this setup in the format's InvoicingSetups list.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public SaleInvoiceReceiptFormat SaleInvoiceReceiptFormat
		{
			get
			{
				return _SaleInvoiceReceiptFormat;
			}									
			set
			{
				 // If the fixup's edits to a format's InvoicingSetups lead back to this setter
				 // with the same object, this reference check ends that call at once, which keeps
				 // the two sides from calling each other in a loop.
				 if(!ReferenceEquals(_SaleInvoiceReceiptFormat,value))
				 {
					var previousValue = _SaleInvoiceReceiptFormat;
					// As with the other references, the field is set before the fixup, which reads
					// the new format through the property and is given the old one.
					_SaleInvoiceReceiptFormat = value;
					Fixup_SaleInvoiceReceiptFormat(previousValue);
            		OnNavigationPropertyChanged("SaleInvoiceReceiptFormat");
				 }
			}
		}
		private SaleInvoiceReceiptFormat _SaleInvoiceReceiptFormat;
		
		#endregion
		#region ChangeTracking
		/// <summary>
		/// Shared by every scalar setter. Example: an Unchanged or Modified object becomes
		/// Modified; an Added one stays Added so it is still inserted as new, and a Deleted one
		/// stays Deleted.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// The state test runs even when tracking is off; reading ChangeTracker here also
			// creates a tracker if the object has none yet.
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			// Listeners are notified after the state change, so a handler that reads State already
			// sees Modified.
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Navigation changes notify listeners but leave the state alone; their effect on the
		/// tracker comes from the fixups, which record original references and write the keys
		/// through setters that do call OnPropertyChanged.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The event is implemented explicitly, so code holding the concrete type must cast to
		/// INotifyPropertyChanged to subscribe or unsubscribe.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
		/// <summary>
		/// The backing event is not a data member, so subscriptions are not serialized; a
		/// deserialized copy starts with no listeners.
		/// </summary>
		private event PropertyChangedEventHandler _propertyChanged;
		
		/// <summary>
		/// The tracker is a data member, so its state and recorded original values travel with the
		/// entity and are restored with it.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ObjectChangeTracker ChangeTracker 
		{
			get 
			{ 
				// Created on first access and wired to HandleObjectStateChanging, so any tracker
				// this object uses has that handler attached.
				if (_changeTracker == null)
				{
					_changeTracker = new ObjectChangeTracker();
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return _changeTracker; 
			}
			set
			{
				// The handler is removed from the old tracker first, so a state change on a
				// tracker that is no longer this object's cannot clear this object's references.
				if(_changeTracker != null)
				{
					_changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}
				_changeTracker = value; 
				// Null is accepted; the next read of the property then creates a fresh tracker,
				// losing the previous state and recorded values.
				if(_changeTracker != null)
				{
					_changeTracker.ObjectStateChanging += HandleObjectStateChanging; 
				}
			}			
		}
		private ObjectChangeTracker _changeTracker;
					
		/// <summary>
		/// Reacts only to a move into the Deleted state. Clearing the references then runs every
		/// fixup, so the three keys become null and the counters are removed from the list and
		/// released from this setup.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if(e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether this instance is deserializing.
		/// </summary>
		/// <value>
		///     <c>true</c> if this instance is deserializing; otherwise, <c>false</c>.
		/// </value>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing { get; private set; }

		/// <summary>
		/// This method is called before the object is deserialized.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[OnDeserializing]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnDeserializingMethod(StreamingContext context)
		{
			// Set by the serializer before any member is read, so setters and fixups called during
			// reading know to leave keys and references as the stream provides them.
			IsDeserializing = true;
		}

		/// <summary>
		/// This method is called after object is deserialized.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[OnDeserialized]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnDeserializedMethod(StreamingContext context)
		{
			// Cleared only when the whole object has been read; from here on, key and reference
			// changes are cross-checked again.
			IsDeserializing = false;
			// Every deserialized instance comes back with tracking switched on, so later changes
			// are recorded, and replacing ARAccountingSetupCounters or changing Id outside the
			// Added state throws.
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is serializing.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is serializing; otherwise, <c>false</c>.
		/// </value>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected bool IsSerializing { get; private set; }

		/// <summary>
		/// This method is called before the object is serialized.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[OnSerializing]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnSerializingMethod(StreamingContext context)
		{
			// The flag is true only between the two serialization callbacks; derived classes can
			// read it through the protected property.
			IsSerializing = true;			
		}

		/// <summary>
		/// This method is called after object is serialized.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[OnSerialized]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public void OnSerializedMethod(StreamingContext context)
		{						
			// Cleared once writing ends, so the flag does not stay set on an object after it has
			// been serialized.
			IsSerializing = false;
		}

		/// <summary>
		/// Clears the navigation properties.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
					
			// The list is emptied first; each counter removed this way passes through the
			// collection handler, if it reports the removed items, which detaches it from this
			// setup and records the removal while tracking.
			ARAccountingSetupCounters.Clear();
			
			// Setting each reference to null runs its fixup, which nulls the matching key and
			// records the old reference as the original value.
			DefaultARAccountingSetupCounter = null; 
				
			ProductAdjustment = null; 
				
			// Clearing the format last also removes this setup from that format's InvoicingSetups
			// list through Fixup_SaleInvoiceReceiptFormat.
			this.SaleInvoiceReceiptFormat = null; 
			
		}
		#endregion
		#region Associations
		/// <summary>
		/// Called whenever a change was made to a property or navigation property.
		/// This method coordinates the navigation property and the primitive property changes.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		void Fixup_DefaultARAccountingSetupCounter(ARAccountingSetup previousValue, bool skipKeys = false)
		{
			// While deserializing, the fixup returns at once so the key read from the stream is
			// not overwritten and nothing is recorded in the tracker.
			if(IsDeserializing)
			{
				return;
			}

			// With a reference present its Id is copied into the key. With none, the key is set to
			// null unless skipKeys is true; every call in this class passes only previousValue, so
			// skipKeys is false there.
			if (DefaultARAccountingSetupCounter != null)
			{
				DefaultARAccountingSetupCounterId = DefaultARAccountingSetupCounter.Id;
			}
			else if(!skipKeys)
			{
				DefaultARAccountingSetupCounterId = null;
			}			

			// The remaining bookkeeping happens only while tracking is on; with tracking off the
			// key is synced but no original reference is kept.
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				// If the tracker already holds an original equal to the new reference, the change
				// has been undone, so the entry is dropped; otherwise the old reference is
				// recorded. Example: A to B records A, then B back to A finds A and removes the
				// entry.
				if (ChangeTracker.OriginalValues.ContainsKey("DefaultARAccountingSetupCounter")
					&& ChangeTracker.OriginalValues["DefaultARAccountingSetupCounter"] == DefaultARAccountingSetupCounter)
				{
					// Restore previous value
					ChangeTracker.OriginalValues.Remove("DefaultARAccountingSetupCounter");
				}
				else
				{
					// Save previous value
					ChangeTracker.RecordOriginalValue("DefaultARAccountingSetupCounter", previousValue);
				}

				// A newly attached reference that is not tracking yet is started, so changes made
				// to it afterwards are recorded too.
				if(DefaultARAccountingSetupCounter != null && !DefaultARAccountingSetupCounter.ChangeTracker.ChangeTrackingEnabled)
				{
					DefaultARAccountingSetupCounter.StartTracking();
				}
			}
		}
		/// <summary>
		/// Same sequence as Fixup_DefaultARAccountingSetupCounter, applied to ProductAdjustment and
		/// ProductAdjustmentId: skip while deserializing, sync the key, record or drop the
		/// original, start tracking on the new Product.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		void Fixup_ProductAdjustment(Product previousValue, bool skipKeys = false)
		{
			if(IsDeserializing)
			{
				return;
			}

			if (ProductAdjustment != null)
			{
				// Writing the key goes through the ProductAdjustmentId setter; since the reference
				// already has this Id, that setter keeps the reference and only stores and reports
				// the key.
				ProductAdjustmentId = ProductAdjustment.Id;
			}
			else if(!skipKeys)
			{
				ProductAdjustmentId = null;
			}			

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				// Example: Product P1 replaced by P2 records P1; assigning P1 again finds the
				// recorded P1 and removes the entry, so the tracker no longer holds an original
				// for this reference.
				if (ChangeTracker.OriginalValues.ContainsKey("ProductAdjustment")
					&& ChangeTracker.OriginalValues["ProductAdjustment"] == ProductAdjustment)
				{
					// Restore previous value
					ChangeTracker.OriginalValues.Remove("ProductAdjustment");
				}
				else
				{
					// Save previous value
					ChangeTracker.RecordOriginalValue("ProductAdjustment", previousValue);
				}

				if(ProductAdjustment != null && !ProductAdjustment.ChangeTracker.ChangeTrackingEnabled)
				{
					// Tracking is started only when this setup itself is tracking and the Product
					// is not, so an untracked setup never switches tracking on for its targets.
					ProductAdjustment.StartTracking();
				}
			}
		}
		/// <summary>
		/// Keeps both sides of the format relation in step: this setup leaves the old format's
		/// InvoicingSetups, joins the new one, takes its Id as key, and records the old format in
		/// the tracker.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		void Fixup_SaleInvoiceReceiptFormat(SaleInvoiceReceiptFormat previousValue, bool skipKeys = false)
		{
			if(IsDeserializing)
			{
				return;
			}

			// The Contains checks guard both directions, so a setup already moved or already
			// present is not removed twice or added a second time.
			if (previousValue != null && previousValue.InvoicingSetups.Contains(this))
			{
				previousValue.InvoicingSetups.Remove(this);
			}
				
			if (this.SaleInvoiceReceiptFormat != null)
			{
				// Add runs only when this setup is missing from the new format's list, so repeated
				// fixups never put duplicate entries there.
				if (!this.SaleInvoiceReceiptFormat.InvoicingSetups.Contains(this))
				{
					this.SaleInvoiceReceiptFormat.InvoicingSetups.Add(this);
				}


				// The key is written after the list has been updated; the
				// DefaultSaleInvoiceReceiptFormatId setter sees a matching Id and keeps the
				// reference.
				DefaultSaleInvoiceReceiptFormatId = this.SaleInvoiceReceiptFormat.Id;
			}
			else if(!skipKeys)
			{
				// A cleared format nulls the key, so the setup no longer refers to any format
				// either by object or by Id.
				DefaultSaleInvoiceReceiptFormatId = null;
			}			

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				// Example: format F1 replaced by F2 records F1; assigning F1 again finds F1
				// recorded and drops the entry.
				if (ChangeTracker.OriginalValues.ContainsKey("SaleInvoiceReceiptFormat")
					&& ChangeTracker.OriginalValues["SaleInvoiceReceiptFormat"] == this.SaleInvoiceReceiptFormat)
				{
					// Restore previous value
					ChangeTracker.OriginalValues.Remove("SaleInvoiceReceiptFormat");
				}
				else
				{
					// Save previous value
					ChangeTracker.RecordOriginalValue("SaleInvoiceReceiptFormat", previousValue);
				}

				if(this.SaleInvoiceReceiptFormat != null && !this.SaleInvoiceReceiptFormat.ChangeTracker.ChangeTrackingEnabled)
				{
					// A format attached to a tracked setup starts tracking if it was not already,
					// so its own later changes are recorded.
					this.SaleInvoiceReceiptFormat.StartTracking();
				}
			}
		}
		#endregion
		#region Collection Fixup
		
		// Handles NotifyCollectionChangedAction.Add, NotifyCollectionChangedAction.Remove, NotifyCollectionChangedAction.Replace, NotifyCollectionChangedAction.Reset for ' ARAccountingSetupCounters '
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		void Fixup_ARAccountingSetupCounters_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// During deserialization the list is filled from the stream and nothing is fixed up or
			// recorded, so each counter keeps the back reference it was read with.
			if (IsDeserializing)
			{
				return;
			}

            if (e.NewItems != null)
            {
                foreach (ARAccountingSetupCounter item in e.NewItems)
		        {
                    // Each incoming counter is pointed at this setup, so the child's side agrees
                    // with the list even when the item was added directly to the collection.
                    item.InvoicingSetup = this ;
                    // With tracking on, an untracked counter is started first and then recorded as
                    // added under the property name; with tracking off only the back reference is
                    // set.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if(!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("ARAccountingSetupCounters", item);
                    }
                    
			    }
            }

		    // Removed items are handled after added ones, so a Replace event, which carries both
		    // lists, attaches the new counter before detaching the old.
		    if (e.OldItems != null)
		    {
		        foreach (ARAccountingSetupCounter item in e.OldItems)
		        {
                    // Only counters still pointing at this setup are cleared; one already
                    // reassigned to another setup keeps its new owner while leaving this list.
                    if (ReferenceEquals(item.InvoicingSetup, this))
                    {
                        item.InvoicingSetup = null;
                    }

                    // The removal is recorded whether or not the counter still pointed here, as
                    // long as this setup is tracking.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                       ChangeTracker.RecordRemovalFromCollectionProperties("ARAccountingSetupCounters", item);
                    }
                }
            }
		}
		#endregion
		#region Extensions
		/// <summary>
		/// Hands this instance to the generic Validate extension with a null first argument and the
		/// rulesets returned by GetAllRulesets for this type, and returns the combined results,
		/// including those added by SelfValidation.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ValidationResults Validate()
		{
		    return this.Validate<InvoicingSetup>(null, this.GetAllRulesets<InvoicingSetup>());
		}

		/// <summary>
		/// The expression is a constant that does not depend on any property of the instance, so
		/// every InvoicingSetup returns the same text.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public string SearchQuery

		{
			get
			{
				return @" 1 = 1";
			}
		}

		/// <summary>
		/// Looks up the first item of the ProductMovementCostType set whose WorkingValue equals
		/// CostType and returns it, or the default value when nothing matches, for example when
		/// CostType holds a value outside that set.
		/// </summary>
		public SysEnumPair DisplayCostType
		{
			get
			{
				return SysEnumBase<ProductMovementCostType>.Items.FirstOrDefault(item => item.WorkingValue == CostType);
			}
		}

		/// <summary>
		/// Same lookup for PrintOn against the PrintOnType set; since PrintOn may be null or empty
		/// and still pass validation, a null result here has to be expected by callers.
		/// </summary>
		public SysEnumPair PrintonType
		{
			get
			{
				return SysEnumBase<PrintOnType>.Items.FirstOrDefault(item => item.WorkingValue == PrintOn);
			}
		}

		/// <summary>
		/// Runs together with the attribute validators because the class carries HasSelfValidation.
		/// It rejects two specific literal values of CostType that the length and null checks would
		/// otherwise accept.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.SelfValidation]
		public void SelfValidation(ValidationResults validationResults)
		{
			// The comparison is exact and case-sensitive, so only those two strings trigger the
			// error; any other value, including null, adds nothing here.
			if (CostType == "UnreadableCostTypeA" || CostType == "UnreadableCostTypeB")
			{
				// One result is added with the ErrorInvoicingSetupCostType resource text, this
				// instance as target and a selector for CostType; the two remaining arguments are
				// passed as null.
				validationResults.AddNewResult<InvoicingSetup>(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ErrorInvoicingSetupCostType, this, setup => setup.CostType, null, null);
			}
		}

		#endregion		
	}
}
