/*
 * Holds one activity setup record: segmentation settings, a one-character separator, five name
 * slots, an entry status, optional default Activity and ActivitySegment references, and a
 * collection of ActivitySegmentType children. Scalar setters change their field only when the
 * value differs and then call OnPropertyChanged, which marks the tracker Modified. The TimeStamp
 * and the two foreign keys also record their old values. Setting a reference runs a Fixup method
 * that copies its Id into the matching key, and changing a key drops a reference whose Id no
 * longer matches. Collection changes set or clear each child's back reference. Serialization
 * callbacks pause all fixups while deserializing and then turn tracking on.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using WELMEVEX.Core.Poco;
using WELMEVEX.Galvitix.PocoContext.Metrics;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so the
    /// ActivitySegmentType children can point back to this setup without the graph being written
    /// twice or looping. The KnownType attributes let those related types appear in serialized
    /// graphs.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof (ActivitySegment))]
    [KnownType(typeof (ActivitySegmentType))]
    [KnownType(typeof (Activity))]
    [UpdateType(typeof (ActivitySegmentType))]
    [MultiLanguage("Name")]
    public class ActivitySetup: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
       /// <summary>
       /// Each new instance gets a fresh Guid as its key. Then any public instance method named
       /// Initialize is found by reflection and run, so setup logic can be added without changing
       /// this constructor. The data contract serializer creates instances without running this
       /// constructor, so deserialized objects keep their serialized Id and never call Initialize.
       /// </summary>
       [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors"), global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public ActivitySetup()
        {
            _id = System.Guid.NewGuid();
            // Initialize is invoked with a null argument array, so it must take no parameters. If
            // no such method exists, GetMethod returns null and nothing runs.
            var callInitialize = this.GetType().GetMethod("Initialize", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance);
            if (callInitialize != null)
            {
                // Any return value from Initialize is ignored.
                var data = callInitialize.Invoke(this, null);
            }
            }

        /// <summary>
        /// Reading State creates the change tracker on first use through the ChangeTracker getter,
        /// so State never fails on a null tracker. A new tracker reports whatever default state
        /// ObjectChangeTracker starts with.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long"), global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public ObjectState State
        {
            get { return this.ChangeTracker.State; }
        }


        
        
        /// <summary>
        /// Order=99 puts Metadata after every member that has no explicit order.
        /// EmitDefaultValue=false leaves it out of the output when it is null.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order=99), global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public PocoMetadata Metadata { get;
            set; }

        /// <summary>
        /// The dictionary is created on first read, so callers can add entries without a null
        /// check. No setter exists, so the dictionary can only be filled, never replaced.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly"), global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public Dictionary<string, object> ExtendedColumns
        {
            get { return this.extendedColumns ?? (this.extendedColumns = new Dictionary<string, object>());}
        }
        /// <summary>
        /// The backing field carries the DataMember, not the property. A dictionary that was never
        /// read stays null and is left out of the serialized output.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        
        /// <summary>
        /// Id is the entity key. Unlike TimeStamp and the two foreign keys, its old value is not
        /// recorded in the change tracker.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (this._id != value)
                {
                    // A key may change only while tracking is off or while the object is still
                    // Added. For example, with tracking enabled and state Unchanged, setting a
                    // different Guid throws, and the field keeps its old value. With state Added,
                    // the same assignment succeeds and raises "Id". Assigning the current value is
                    // a no-op in every state.
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (this.ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("ActivitySetup.Id " + global::WELMEVEX.Galvitix.PocoContext.Properties.Resources.AttemptToModifyKeyOnTrackableObject);
                        }
                    }
                      this._id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;

        [DataMember(EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public long TimeStamp
        {
            get { return _timeStamp; }
            set { if (this._timeStamp != value)
                {
                   // The old stamp is recorded before it is overwritten, so the tracker keeps the
                   // value the object was loaded with for later comparison.
                   this.ChangeTracker.RecordOriginalValue("TimeStamp", this._timeStamp);
                    this._timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }}
        }
        private long _timeStamp;

        [DataMember(EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public bool IsActive
        {
            get { return _isActive; }
            // IsActive and the other plain flags and counts below follow the same pattern: assign
            // only when the value differs, then raise the change, which also marks the tracker
            // Modified.
            set { if (this._isActive != value)
                {
                    this._isActive = value;
                    OnPropertyChanged("IsActive");
                }}
        }
        private bool _isActive;

        [DataMember(EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public int MaxNumberOfSegment
        {
            get { return _maxNumberOfSegment; }
            // No validator limits this count, so any int, including zero or a negative number, is
            // accepted here.
            set { if (this._maxNumberOfSegment != value)
                {
                    this._maxNumberOfSegment = value;
                    OnPropertyChanged("MaxNumberOfSegment");
                }}
        }
        private int _maxNumberOfSegment;

        [DataMember(EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public bool IsSegmentLenghtFixed
        {
            get { return _isSegmentLenghtFixed; }
            set { if (this._isSegmentLenghtFixed != value)
                {
                    this._isSegmentLenghtFixed = value;
                    OnPropertyChanged("IsSegmentLenghtFixed");
                }}
        }
        private bool _isSegmentLenghtFixed;

        /// <summary>
        /// Separator passes validation only when it is non-null, exactly one character long, and
        /// one of four characters: backslash, period, slash or hyphen. A null or empty string fails
        /// the not-null or length check. A string such as ":" fails the pattern.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [NotNullValidator(MessageTemplateResourceName = "ErrorActivitySetupSeparatorLength_", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [StringLengthValidator(1, 1, MessageTemplateResourceName = "ErrorActivitySetupSeparatorLength_", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [RegexValidator("^[\\\\./-]$", System.Text.RegularExpressions.RegexOptions.None, MessageTemplateResourceName = "ErrorSeparatorNotValid", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), Tag = "")]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public string Separator
        {
            get { return _separator; }
            // The setter itself accepts any string. The validation attributes above are checked
            // only when Validate runs.
            set { if (this._separator != value)
                {
                    this._separator = value;
                    OnPropertyChanged("Separator");
                }}
        }
        private string _separator;

        /// <summary>
        /// Name_0 to Name_4 hold one name per language slot. IgnoreNulls lets a null slot pass
        /// validation, while a non-null value must be at most 255 characters. The empty string
        /// passes because the minimum is zero.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorActivitySetupNameLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public string Name_0
        {
            get { return _name_0; }
            set { if (this._name_0 != value)
                {
                    this._name_0 = value;
                    OnPropertyChanged("Name_0");
                }}
        }
        private string _name_0;

        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorActivitySetupNameLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public string Name_1
        {
            get { return _name_1; }
            set { if (this._name_1 != value)
                {
                    this._name_1 = value;
                    OnPropertyChanged("Name_1");
                }}
        }
        private string _name_1;

        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorActivitySetupNameLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public string Name_2
        {
            get { return _name_2; }
            set { if (this._name_2 != value)
                {
                    this._name_2 = value;
                    OnPropertyChanged("Name_2");
                }}
        }
        private string _name_2;

        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorActivitySetupNameLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public string Name_3
        {
            get { return _name_3; }
            set { if (this._name_3 != value)
                {
                    this._name_3 = value;
                    OnPropertyChanged("Name_3");
                }}
        }
        private string _name_3;

        [DataMember(EmitDefaultValue = false)]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorActivitySetupNameLength__", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public string Name_4
        {
            get { return _name_4; }
            set { if (this._name_4 != value)
                {
                    this._name_4 = value;
                    OnPropertyChanged("Name_4");
                }}
        }
        private string _name_4;

        [DataMember(EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public Guid? DefaultActivityId
        {
            get { return _defaultActivityId; }
            set
            {
                // Changing the key keeps the DefaultActivity reference consistent. A loaded
                // reference whose Id differs from the new key is dropped, so the key and the
                // reference never point at different activities.
                if (this._defaultActivityId != value)
                {
                    // The old key is recorded before any other step, so the tracker keeps the
                    // value from before this assignment.
                    this.ChangeTracker.RecordOriginalValue("DefaultActivityId", this._defaultActivityId);
                     // During deserialization, references and keys arrive in no guaranteed order.
                     // Clearing the reference here could wipe a value the serializer has just set.
                     if (!IsDeserializing)
                    {
                        if (this.DefaultActivity != null)
                        {
                            // The Guid is compared with the Guid? value, so assigning null to the
                            // key also counts as a mismatch and drops a loaded reference.
                            if (this.DefaultActivity.Id != value)
                            {
                                // Clearing the reference runs FixupDefaultActivity, which sets
                                // DefaultActivityId to null and re-enters this setter while the
                                // field still holds the old key. If the old key was non-null, that
                                // nested call briefly stores null and raises "DefaultActivityId".
                                // The assignment below then stores the new value. For example,
                                // with key A and activity A loaded, setting B gives A, then null,
                                // then B.
                                this.DefaultActivity = null;
                            }
                        }
                    }
                    this._defaultActivityId = value;
                    OnPropertyChanged("DefaultActivityId");
                }
            }
        }
        private Guid? _defaultActivityId;

        /// <summary>
        /// The entry status is required and must be 1 to 64 characters long.
        /// DisplayIncomeExpenseEntryStatus resolves it against the known status items.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorActivitySetupIncomeExpenseEntryStatusLength_", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [NotNullValidator(MessageTemplateResourceName = "ErrorActivitySetupIncomeExpenseEntryStatusLength_", MessageTemplateResourceType = typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public string IncomeExpenseEntryStatus
        {
            get { return _incomeExpenseEntryStatus; }
            set { if (this._incomeExpenseEntryStatus != value)
                {
                    this._incomeExpenseEntryStatus = value;
                    OnPropertyChanged("IncomeExpenseEntryStatus");
                }}
        }
        private string _incomeExpenseEntryStatus;

        [DataMember(EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public bool IsSegmented
        {
            get { return _isSegmented; }
            set { if (this._isSegmented != value)
                {
                    this._isSegmented = value;
                    OnPropertyChanged("IsSegmented");
                }}
        }
        private bool _isSegmented;

        [DataMember(EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public Guid? DefaultActivitySegmentId
        {
            get { return _defaultActivitySegmentId; }
            set
            {
                // Works like DefaultActivityId: it records the old key, drops a loaded
                // DefaultActivitySegment whose Id differs, and goes through the same nested reset
                // to null via FixupDefaultActivitySegment before storing the new value.
                if (this._defaultActivitySegmentId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("DefaultActivitySegmentId", this._defaultActivitySegmentId);
                    if (!IsDeserializing)
                    {
                        if (this.DefaultActivitySegment != null)
                        {
                            if (this.DefaultActivitySegment.Id != value)
                            {
                                this.DefaultActivitySegment = null;
                            }
                        }
                    }
                    this._defaultActivitySegmentId = value;
                    OnPropertyChanged("DefaultActivitySegmentId");
                }
            }
        }
        private Guid? _defaultActivitySegmentId;

        [DataMember(EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public bool IsActivityRequiredInInvoicing
        {
            get { return _isActivityRequiredInInvoicing; }
            set { if (this._isActivityRequiredInInvoicing != value)
                {
                    this._isActivityRequiredInInvoicing = value;
                    OnPropertyChanged("IsActivityRequiredInInvoicing");
                }}
        }
        private bool _isActivityRequiredInInvoicing;

        [DataMember(EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public bool IsActivityRequiredInPurchase
        {
            get { return _isActivityRequiredInPurchase; }
            set { if (this._isActivityRequiredInPurchase != value)
                {
                    this._isActivityRequiredInPurchase = value;
                    OnPropertyChanged("IsActivityRequiredInPurchase");
                }}
        }
        private bool _isActivityRequiredInPurchase;

        [DataMember(EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public Activity DefaultActivity
        {
            get { return _defaultActivity; }
            set
            {
                // The comparison is by reference, so assigning a different object that has the
                // same Id still counts as a change. The previous value is kept for
                // FixupDefaultActivity, which records it as the tracked original.
                if (!ReferenceEquals(this._defaultActivity, value))
                {
                    var previousValue = this._defaultActivity;
                    this._defaultActivity = value;
                    // The fixup runs after the field is updated, so it reads the new reference
                    // when it copies its Id into DefaultActivityId.
                    FixupDefaultActivity(previousValue);
                    // The navigation notification does not change the tracker state itself. The
                    // state moves to Modified only through the key change made in the fixup when
                    // the Id differs.
                    OnNavigationPropertyChanged("DefaultActivity");
                }
                }
        }
        private Activity _defaultActivity;

        [DataMember(EmitDefaultValue = false)]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public ActivitySegment DefaultActivitySegment
        {
            get { return _defaultActivitySegment; }
            set
            {
                // Same flow as DefaultActivity: reference comparison, then a fixup that syncs
                // DefaultActivitySegmentId and records the original, then a notification that
                // leaves the state alone.
                if (!ReferenceEquals(this._defaultActivitySegment, value))
                {
                    var previousValue = this._defaultActivitySegment;
                    this._defaultActivitySegment = value;
                    FixupDefaultActivitySegment(previousValue);
                    OnNavigationPropertyChanged("DefaultActivitySegment");
                }
                }
        }
        private ActivitySegment _defaultActivitySegment;

        /// <summary>
        /// Under the "Graph" ruleset, each ActivitySegmentType in the collection is validated as
        /// well, so validating a setup with that ruleset covers its children.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(ActivitySegmentType), Ruleset="Graph")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public TrackableCollection<ActivitySegmentType> ActivitySegmentTypes
        {
            get
            {
                // The collection is created and subscribed on first read. Code that adds items
                // through this getter therefore always triggers FixupActivitySegmentTypes.
                if (this._activitySegmentTypes == null)
                {
                    this._activitySegmentTypes = new TrackableCollection<ActivitySegmentType>();
                    this._activitySegmentTypes.CollectionChanged += FixupActivitySegmentTypes;
                }
                return this._activitySegmentTypes;
            }
            set
            {
                if (!ReferenceEquals(this._activitySegmentTypes, value))
                {
                    // Once tracking is on, the collection can only be changed item by item, so
                    // every addition and removal goes through the fixup and is recorded. Replacing
                    // the whole collection is allowed only while tracking is off.
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set value when change tracking is enabled");
                    }
                    // The handler is moved from the old collection to the new one, so changes to a
                    // collection that has been replaced no longer touch this object. A null value
                    // is accepted, and the getter will later create a fresh collection.
                    if (this._activitySegmentTypes != null)
                    {
                        this._activitySegmentTypes.CollectionChanged -= FixupActivitySegmentTypes;
                    }
                    this._activitySegmentTypes = value;
                    if (this._activitySegmentTypes != null)
                    {
                        this._activitySegmentTypes.CollectionChanged += FixupActivitySegmentTypes;
                    }
                    OnNavigationPropertyChanged("ActivitySegmentTypes");
                }
            }
        }
        private TrackableCollection<ActivitySegmentType> _activitySegmentTypes;


        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public ITranslatable Name
        {
            get
            {
                // The translatable wrapper is built once and cached. It reads the five name slots
                // through getters in order 0 to 4, so a slot's position in the array is its
                // language index. The wrapper holds this instance and reads its current fields,
                // not a copy.
                return _NameTranslatable ??(_NameTranslatable = new Translatable<ActivitySetup>(this, "Name", new Func<ActivitySetup, string>[] { x => x.Name_0, x => x.Name_1, x => x.Name_2, x => x.Name_3, x => x.Name_4 }));
      }
        }
        Translatable<ActivitySetup> _NameTranslatable;






        #region IObjectWithChangeTracker and INotifyPropertyChanged

        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
protected virtual void OnPropertyChanged(string propertyName)
        {
            // The state moves to Modified only from a state other than Added or Deleted. For
            // example, an Unchanged object becomes Modified, while an Added object stays Added so
            // it is still inserted, not updated.
            if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
                {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Unlike OnPropertyChanged, this only notifies listeners and leaves the tracker state as
        /// it is.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (this._propertyChanged != null)
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so listeners must subscribe through
        /// INotifyPropertyChanged. Both scalar and navigation notifications share the one private
        /// delegate.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// An object that tracks changes made to the POCO.
        /// </summary>
        [DataMember(EmitDefaultValue = false), global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first access and hooked to HandleObjectStateChanging.
                // Any code that reads ChangeTracker, including every setter, can therefore rely on
                // it being non-null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Swapping trackers moves the state-change subscription from the old tracker to
                // the new one. This keeps the delete handling tied to whichever tracker is
                // current, and a discarded tracker cannot clear this object's references.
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

        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // When the tracker raises ObjectStateChanging with a new state of Deleted, all
            // references and child links are cleared, so a deleted setup no longer holds its
            // default activity, default segment or segment types.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }





        #endregion

        #region Serialization/Deserialization

        /// <summary>
        /// Determines whether the object is inside deserialization
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields"), global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
protected bool IsDeserializing { get; private set; }

        [OnDeserializing, global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ChangeTheSignatureAndNameOfBackgroundThreadBodyToMatchThatOfASystemStartHandler"), global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is set, the fixups return at once and the key setters do not drop
            // mismatched references. Properties can then be filled in any order without
            // overwriting each other.
            this.IsDeserializing = true;
        }

        [OnDeserialized, global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ChangeTheSignatureAndNameOfBackgroundThreadBodyToMatchThatOfASystemStartHandler"), global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is turned on, so any change made after
            // deserialization is both fixed up and tracked. Deserialized objects therefore always
            // come back with tracking enabled.
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Determines whether the object is inside serialization
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields"), global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
protected bool IsSerializing { get; private set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ChangeTheSignatureAndNameOfBackgroundThreadBodyToMatchThatOfASystemStartHandler"), OnSerializing, global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public void OnSerializingMethod(StreamingContext context)
        {
            // IsSerializing is true only between the OnSerializing and OnSerialized callbacks.
            this.IsSerializing = true;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ChangeTheSignatureAndNameOfBackgroundThreadBodyToMatchThatOfASystemStartHandler"), OnSerialized, global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }


        #endregion

        /// <summary>
        /// Resets FK properties and clears all reference and collection properties if they are already loaded.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
protected virtual void ClearNavigationProperties()
        {
            // Setting each reference to null runs its fixup, which also nulls DefaultActivityId
            // and DefaultActivitySegmentId. Clearing the collection goes through
            // FixupActivitySegmentTypes for whatever items the collection reports as removed.
            this.DefaultActivity = null;
            this.DefaultActivitySegment = null;
            this.ActivitySegmentTypes.Clear();
        }

        #region Fixup
               
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods"), global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
void FixupDefaultActivity(Activity previousValue, bool skipKeys = false)
        {
            // During deserialization the key and the reference are both read from the stream, so
            // syncing one from the other would be premature.
            if (this.IsDeserializing)
            {
                return;
            }
            // A non-null reference always overwrites the key with its Id. A null reference clears
            // the key unless skipKeys is true, in which case the key is left as it is. The setter
            // passes no skipKeys, so dropping the reference there also nulls the key.
            if (this.DefaultActivity != null)
            {
                this.DefaultActivityId = this.DefaultActivity.Id;
            }
            else if (!skipKeys)
            {
                this.DefaultActivityId = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original is the very object now assigned (by reference), the
                // change has been undone, so the entry is removed. Otherwise previousValue is
                // recorded. For example, changing A to B records A, and setting A again removes
                // the entry.
                if (this.ChangeTracker.OriginalValues.ContainsKey("DefaultActivity")
                    && (this.ChangeTracker.OriginalValues["DefaultActivity"] == this.DefaultActivity))
                {
                    // Restoring to original state - Remove Original Value)
                    this.ChangeTracker.OriginalValues.Remove("DefaultActivity");
                }
                else
                {
                    // Change - record original value
                    this.ChangeTracker.RecordOriginalValue("DefaultActivity", previousValue);
                }

                if (this.DefaultActivity != null)
                {
                    // A newly referenced activity starts tracking too, so its own changes are
                    // recorded once it joins this tracked graph.
                    if (!this.DefaultActivity.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.DefaultActivity.StartTracking();
                    }
                }
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods"), global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
void FixupDefaultActivitySegment(ActivitySegment previousValue, bool skipKeys = false)
        {
            // Mirrors FixupDefaultActivity for the segment reference: it skips during
            // deserialization, syncs DefaultActivitySegmentId, records or removes the original by
            // reference, and starts tracking on the new segment.
            if (this.IsDeserializing)
            {
                return;
            }
            if (this.DefaultActivitySegment != null)
            {
                this.DefaultActivitySegmentId = this.DefaultActivitySegment.Id;
            }
                else if (!skipKeys)
            {
                this.DefaultActivitySegmentId = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("DefaultActivitySegment")
                    && (this.ChangeTracker.OriginalValues["DefaultActivitySegment"] == this.DefaultActivitySegment))
                {
                    // Restoring to original state - Remove Original Value)
                    this.ChangeTracker.OriginalValues.Remove("DefaultActivitySegment");
                }
                else
                {
                    // Change - record original value
                    this.ChangeTracker.RecordOriginalValue("DefaultActivitySegment", previousValue);
                }

                if (this.DefaultActivitySegment != null)
                {
                    if (!this.DefaultActivitySegment.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.DefaultActivitySegment.StartTracking();
                    }
                }
            }
        }


        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Linq.Enumerable.Single`1(System.Collections.Generic.IEnumerable`1<!!0>)"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity"), global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
void FixupActivitySegmentTypes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // A change event can carry both new and old items, as a replace does, and then both
            // loops run. Additions are processed first.
            if (e.NewItems != null)
            {
                foreach (ActivitySegmentType item in e.NewItems)
                {
                    // Each added child is pointed back at this setup, so adding to the collection
                    // alone is enough to link both sides.
                    item.ActivitySetup = this;
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The child starts tracking before the addition is recorded, so changes
                        // made to it after joining the graph are also tracked.
                        this.ChangeTracker.RecordAdditionToCollectionProperties("ActivitySegmentTypes", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (ActivitySegmentType item in e.OldItems)
                {
                    // The back reference is cleared only if it still points here, so a child that
                    // has already been moved to another setup keeps its new parent.
                    if (ReferenceEquals(item.ActivitySetup, this))
                    {
                        item.ActivitySetup = null;
                    }
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded even when the back reference was not cleared,
                        // because the item did leave this collection.
                        this.ChangeTracker.RecordRemovalFromCollectionProperties("ActivitySegmentTypes", item);
                    }
                }
            }
        }


		#endregion
        

        #region IPoco
        /// <summary>
        /// Validate properties and the entire object
        /// </summary>
        /// <returns>ValidationResults</returns>
		[global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public ValidationResults Validate()
        {
            // Runs validation against every ruleset found for this object, so both property rules
            // (such as the Separator and name limits) and the "Graph" child rules are included.
            return IPocoExtension.Validate(this, null, IPocoExtension.GetAllRulesets(this));
        }
        #endregion

        /// <summary>
        /// Returns a fixed query text. It ends with an always-true Where clause, so any condition
        /// appended to it must begin with a connective such as "and" to keep the query valid.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public string SearchQuery
        {
            // The query fetches both default references with outer joins in the same query.
            get { return "Select e from ActivitySetup e left join fetch e.DefaultActivity left join fetch e.DefaultActivitySegment Where true"; }
        }


      /// <summary>
      /// Entry status pair matching IncomeExpenseEntryStatus
      /// </summary>
      public  SysEnumPair DisplayIncomeExpenseEntryStatus
        {
            get
            {
                // Returns the first status item whose WorkingValue equals
                // IncomeExpenseEntryStatus, or the default value when none matches, including when
                // the status is null. It is computed on every read and has no DataMember, so it is
                // never serialized.
                return ActivityEntryStatusType.Items.FirstOrDefault(x => x.WorkingValue == this.IncomeExpenseEntryStatus);
            }
        }

      
      
    }
}
