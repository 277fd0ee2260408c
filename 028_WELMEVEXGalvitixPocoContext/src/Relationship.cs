/*
 * Defines Relationship, a self-tracking data-contract entity that links a source Contact to a
 * target Contact and can also point to an EnumLookup type, a RelationType, an Email and a Phone.
 * Each related object has two sides: a scalar key property and a navigation property. Assigning
 * either side keeps the other in step through the Fixup methods. An ObjectChangeTracker, created
 * on first use, holds the entity's state and original values. Scalar setters record old values and
 * mark the entity Modified. Navigation setters record the replaced object and start tracking on
 * the new one. While deserializing, all of this syncing is bypassed, and tracking is switched on
 * only once the whole graph has been read.
 */
namespace WELMEVEX.Galvitix.PocoContext
{
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Threading;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    /// <summary>
    /// The known types cover every related entity type that can appear in the serialized graph.
    /// IsReference = true makes the serializer write each object once and refer back to it
    /// afterwards. This lets a Contact that refers to this relationship through
    /// TargetRelationships, or one used as both source and target, round-trip without looping.
    /// </summary>
    [KnownType(typeof(WELMEVEX.Core.Poco.EnumLookup))]
    [KnownType(typeof(Contact))]
    [KnownType(typeof(Email))]
    [KnownType(typeof(Phone))]
    [KnownType(typeof(RelationType))]
    [DataContract(IsReference = true)]
    public class Relationship : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Relationship()
        {
            // The backing field is written directly, so the key setter's tracking checks and the
            // OnPropertyChanged state change are not run while constructing.
            this._Id = Guid.NewGuid();
            // The lookup uses the runtime type, so a public instance method named Initialize
            // declared on a derived type is found too. If no such method exists, construction just
            // skips this step. If the name is overloaded among public instance methods, GetMethod
            // throws AmbiguousMatchException.
            MethodInfo initializeMethod = this.GetType().GetMethod("Initialize", BindingFlags.Public | BindingFlags.Instance);
            if ((initializeMethod != null))
            {
                // Invoke passes no arguments, so the method found must take no parameters, or
                // Invoke throws TargetParameterCountException. Initialize runs after the Id has
                // been assigned, so it can read Id.
                object result = initializeMethod.Invoke(this, null);
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                // Reading ChangeTracker creates the tracker if there is none yet, so State can be
                // read on a fresh instance without any setup.
                return ChangeTracker.State;
            }
        }
        /// <summary>
        /// Serialized as a field with EmitDefaultValue = false, so an instance that never touched
        /// ExtendedColumns leaves the dictionary null and writes no member for it.
        /// </summary>
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        
        /// <summary>
        /// Order = 99 places Metadata after the members that have no explicit order, when
        /// serialized.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata { get; set; }
        /// <summary>
        /// Stores un-mapped column values available from query. E.g projections
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                // Lazy creation means this getter never returns null. Because there is no setter,
                // callers fill the returned dictionary in place.
                if ((this.extendedColumns == null))
                {
                    this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }
        
        private Guid _Id;
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
        public Guid Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Assigning the same Guid is a no-op: no exception and no change notification.
                if ((this._Id != value))
                {
                    // Once tracking is on, the key may only change while the entity is still
                    // Added. For example, an Unchanged relationship loaded from data throws here,
                    // while a new one that has not yet been saved can be re-keyed. Unlike the
                    // other tracked scalars, the Id setter records no original value.
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if ((this.ChangeTracker.State != ObjectState.Added))
                        {
                            throw new InvalidOperationException("Key value cannot be changed.");
                        }
                    }
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// The value types in this class use EmitDefaultValue=false, so default values are omitted
        /// from the serialized form: 0 here, Guid.Empty for keys, false for the flags. They come
        /// back as those same defaults on deserialization.
        /// </summary>
        private long _TimeStamp;
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
        public long TimeStamp
        {
            get
            {
                return this._TimeStamp;
            }
            set
            {
                if ((this._TimeStamp != value))
                {
                    // The old value is recorded before the field is overwritten, so the tracker
                    // receives the pre-change value.
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this._TimeStamp);
                    this._TimeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }
        
        private Guid _SourceContactId;
        
        /// <summary>
        /// There are no comments for SourceContactId in the schema.
        /// </summary>
        [GuidValidator(Ruleset="Graph")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
        public Guid SourceContactId
        {
            get
            {
                return this._SourceContactId;
            }
            set
            {
                if ((this._SourceContactId != value))
                {
                    // The original key is recorded first, before anything else can run. Clearing
                    // the navigation below re-enters this setter.
                    this.ChangeTracker.RecordOriginalValue("SourceContactId", this._SourceContactId);
                    // When the loaded SourceContact no longer matches the new key, it is dropped.
                    // Trace for old key A and new key B: recording A, then SourceContact = null
                    // runs FixupSourceContact, which sets this property to Guid.Empty. That nested
                    // call records A again and stores Empty. Control then returns here, and the
                    // next line stores B, so the final key is B and the navigation is null.
                    if ((!(this.IsDeserializing) && (this.SourceContact != null)))
                    {
                        if ((this.SourceContact.Id != value))
                        {
                            this.SourceContact = null;
                        }
                    }
                    // The field is written after the navigation has been cleared, so the nested
                    // assignment to Guid.Empty made during that clearing is overwritten by the
                    // requested value.
                    this._SourceContactId = value;
                    this.OnPropertyChanged("SourceContactId");
                }
            }
        }
        
        private Guid _TargetContactId;
        
        /// <summary>
        /// There are no comments for TargetContactId in the schema.
        /// </summary>
        [GuidValidator(Ruleset="Graph")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
        public Guid TargetContactId
        {
            get
            {
                return this._TargetContactId;
            }
            set
            {
                if ((this._TargetContactId != value))
                {
                    // Follows the same sequence as SourceContactId. Clearing TargetContact does
                    // not write TargetContactId back from inside FixupTargetContact, so here there
                    // is no nested key assignment to overwrite.
                    this.ChangeTracker.RecordOriginalValue("TargetContactId", this._TargetContactId);
                    if ((!(this.IsDeserializing) && (this.TargetContact != null)))
                    {
                        if ((this.TargetContact.Id != value))
                        {
                            this.TargetContact = null;
                        }
                    }
                    this._TargetContactId = value;
                    this.OnPropertyChanged("TargetContactId");
                }
            }
        }
        
        private string _TypeId;
        
        /// <summary>
        /// There are no comments for TypeId in the schema.
        /// </summary>
        [StringLengthValidator(0, 255, MessageTemplateResourceName="ErrorRelationshipTypeIdLength_", MessageTemplateResourceType=typeof(Properties.Resources))]
        [IgnoreNulls()]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
        public string TypeId
        {
            get
            {
                return this._TypeId;
            }
            set
            {
                if ((this._TypeId != value))
                {
                    // TypeId is the string key of the EnumLookup navigation Type, and is compared
                    // against Type.EnumId rather than an Id. Validation allows null or 0 to 255
                    // characters.
                    this.ChangeTracker.RecordOriginalValue("TypeId", this._TypeId);
                    if ((!(this.IsDeserializing) && (this.Type != null)))
                    {
                        // If the loaded Type has a different EnumId, it is set to null. FixupType
                        // then sets TypeId to null in a nested call before this setter stores the
                        // new value.
                        if ((this.Type.EnumId != value))
                        {
                            this.Type = null;
                        }
                    }
                    this._TypeId = value;
                    this.OnPropertyChanged("TypeId");
                }
            }
        }
        
        private int _Sequence;
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
        public int Sequence
        {
            get
            {
                return this._Sequence;
            }
            set
            {
                // Sequence, IsInCardex and IsSystem skip RecordOriginalValue, so no original value
                // is kept for them. They still mark the entity Modified through OnPropertyChanged.
                if ((this._Sequence != value))
                {
                    this._Sequence = value;
                    this.OnPropertyChanged("Sequence");
                }
            }
        }
        
        private Nullable<Guid> _RelationTypeId;
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
        public Nullable<Guid> RelationTypeId
        {
            get
            {
                return this._RelationTypeId;
            }
            set
            {
                if ((this._RelationTypeId != value))
                {
                    // This nullable key records its old value, null included, before the
                    // navigation check.
                    this.ChangeTracker.RecordOriginalValue("RelationTypeId", this._RelationTypeId);
                    if ((!(this.IsDeserializing) && (this.RelationType != null)))
                    {
                        // The comparison is on Nullable<Guid>. If the new value is null and a
                        // RelationType is loaded, they are never equal, so the navigation is
                        // cleared. The same holds for PhoneId and EmailId below.
                        if ((this.RelationType.Id != value))
                        {
                            this.RelationType = null;
                        }
                    }
                    this._RelationTypeId = value;
                    this.OnPropertyChanged("RelationTypeId");
                }
            }
        }
        
        private Nullable<Guid> _PhoneId;
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
        public Nullable<Guid> PhoneId
        {
            get
            {
                return this._PhoneId;
            }
            set
            {
                if ((this._PhoneId != value))
                {
                    // The same key/navigation rule as RelationTypeId, applied to Phone. A loaded
                    // Phone whose Id differs from the new key is dropped before the key is stored.
                    this.ChangeTracker.RecordOriginalValue("PhoneId", this._PhoneId);
                    if ((!(this.IsDeserializing) && (this.Phone != null)))
                    {
                        if ((this.Phone.Id != value))
                        {
                            this.Phone = null;
                        }
                    }
                    this._PhoneId = value;
                    this.OnPropertyChanged("PhoneId");
                }
            }
        }
        
        private Nullable<Guid> _EmailId;
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
        public Nullable<Guid> EmailId
        {
            get
            {
                return this._EmailId;
            }
            set
            {
                if ((this._EmailId != value))
                {
                    // The same key/navigation rule applied to Email. Setting EmailId to null
                    // detaches any loaded Email.
                    this.ChangeTracker.RecordOriginalValue("EmailId", this._EmailId);
                    if ((!(this.IsDeserializing) && (this.Email != null)))
                    {
                        if ((this.Email.Id != value))
                        {
                            this.Email = null;
                        }
                    }
                    this._EmailId = value;
                    this.OnPropertyChanged("EmailId");
                }
            }
        }
        
        private bool _IsInCardex;
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
        public bool IsInCardex
        {
            get
            {
                return this._IsInCardex;
            }
            set
            {
                // These plain flags take part in change notification only, with no key or
                // navigation logic.
                if ((this._IsInCardex != value))
                {
                    this._IsInCardex = value;
                    this.OnPropertyChanged("IsInCardex");
                }
            }
        }
        
        private bool _IsSystem;
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
        public bool IsSystem
        {
            get
            {
                return this._IsSystem;
            }
            set
            {
                if ((this._IsSystem != value))
                {
                    this._IsSystem = value;
                    this.OnPropertyChanged("IsSystem");
                }
            }
        }
        
        private Contact _SourceContact;
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
        public Contact SourceContact
        {
            get
            {
                return this._SourceContact;
            }
            set
            {
                // The comparison uses !=, so assigning the instance already held does nothing. The
                // setter holds on to the previous object so FixupSourceContact can record it as
                // the original value.
                if ((this._SourceContact != value))
                {
                    Contact oldValue = this._SourceContact;
                    this._SourceContact = value;
                    // The field is assigned before the fixup runs, because FixupSourceContact
                    // reads SourceContact to derive the key and to decide whether to record or
                    // discard the original value.
                    this.FixupSourceContact(oldValue);
                    this.OnNavigationPropertyChanged("SourceContact");
                }
            }
        }
        
        private Contact _TargetContact;
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
        public Contact TargetContact
        {
            get
            {
                return this._TargetContact;
            }
            set
            {
                // As with SourceContact, the previous Contact is kept so that FixupTargetContact
                // can detach this relationship from that Contact's TargetRelationships.
                if ((this._TargetContact != value))
                {
                    Contact oldValue = this._TargetContact;
                    this._TargetContact = value;
                    // Runs the key sync, the inverse-collection update and the tracking before
                    // listeners hear of the change. Handlers therefore see TargetContactId already
                    // matching.
                    this.FixupTargetContact(oldValue);
                    this.OnNavigationPropertyChanged("TargetContact");
                }
            }
        }
        
        private WELMEVEX.Core.Poco.EnumLookup _Type;
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
        public WELMEVEX.Core.Poco.EnumLookup Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                // Type is the EnumLookup navigation behind TypeId. It follows the same
                // store-then-fixup-then-notify order as the other navigation setters.
                if ((this._Type != value))
                {
                    WELMEVEX.Core.Poco.EnumLookup oldValue = this._Type;
                    this._Type = value;
                    this.FixupType(oldValue);
                    this.OnNavigationPropertyChanged("Type");
                }
            }
        }
        
        private Email _Email;
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
        public Email Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                // The Email navigation follows the same order: store the new value, run FixupEmail
                // to sync EmailId and the original values, then raise the navigation notification.
                if ((this._Email != value))
                {
                    Email oldValue = this._Email;
                    this._Email = value;
                    this.FixupEmail(oldValue);
                    this.OnNavigationPropertyChanged("Email");
                }
            }
        }
        
        private Phone _Phone;
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
        public Phone Phone
        {
            get
            {
                return this._Phone;
            }
            set
            {
                // The Phone navigation works the same way, using FixupPhone.
                if ((this._Phone != value))
                {
                    Phone oldValue = this._Phone;
                    this._Phone = value;
                    this.FixupPhone(oldValue);
                    this.OnNavigationPropertyChanged("Phone");
                }
            }
        }
        
        private RelationType _RelationType;
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
        public RelationType RelationType
        {
            get
            {
                return this._RelationType;
            }
            set
            {
                // The RelationType navigation works the same way, using FixupRelationType to keep
                // RelationTypeId in step.
                if ((this._RelationType != value))
                {
                    RelationType oldValue = this._RelationType;
                    this._RelationType = value;
                    this.FixupRelationType(oldValue);
                    this.OnNavigationPropertyChanged("RelationType");
                }
            }
        }
        
        /// <summary>
        /// Called when a scalar property on the POCO instance is changed. Marks the instance as modified
        /// unless it is added or deleted, then raises the PropertyChanged event.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are sticky here. A property change on an added entity keeps it
            // Added, and a deleted one stays Deleted. Any other state becomes Modified.
            if ((this.ChangeTracker.State != ObjectState.Added))
            {
                if ((this.ChangeTracker.State != ObjectState.Deleted))
                {
                    this.ChangeTracker.State = ObjectState.Modified;
                }
            }
            // The private delegate field is read directly. It is null when no handler has
            // subscribed through the interface event.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Called when a navigation property on the POCO instance is changed. Raises the PropertyChanged event.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// This field backs the explicit INotifyPropertyChanged.PropertyChanged event. Code outside
        /// this class can only subscribe through an INotifyPropertyChanged reference.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler original, comparand;
                // Subscribing uses a lock-free compare-and-swap loop. The loop builds a combined
                // delegate from a snapshot and installs it only if the field still holds that
                // snapshot. It retries when another thread changed the field in between, so
                // concurrent subscriptions are not lost.
                do
                {
                    original = this.PropertyChanged;
                    comparand = (PropertyChangedEventHandler)Delegate.Combine(original, value);
                }
                while ((object)Interlocked.CompareExchange(ref this.PropertyChanged, comparand, original) != (object)original);
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler original, comparand;
                do
                {
                    // Unsubscribing uses the same retry loop, with Delegate.Remove. Removing a
                    // handler that was never added leaves the delegate list unchanged.
                    original = this.PropertyChanged;
                    comparand = (PropertyChangedEventHandler)Delegate.Remove(original, value);
                }
                while ((object)Interlocked.CompareExchange(ref this.PropertyChanged, comparand, original) != (object)original);
            }
        }
        
        private ObjectChangeTracker _changeTracker;
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first access, not in the constructor, and its
                // state-changing event is wired to this entity at the same moment.
                if ((this._changeTracker == null))
                {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this._changeTracker;
            }
            set
            {
                // Replacing the tracker detaches the handler from the old one first. This way, a
                // discarded tracker can no longer clear this entity's navigation properties.
                if ((this._changeTracker != null))
                {
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this._changeTracker = value;
                // A null tracker is accepted. The next read of the getter then creates and wires a
                // fresh one.
                if ((this._changeTracker != null))
                {
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a transition to Deleted reacts here. It detaches every related object before
            // the deletion is recorded.
            if ((e.NewState == ObjectState.Deleted))
            {
                this.ClearNavigationProperties();
            }
        }
        private bool _isDeserializing;
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get
            {
                return this._isDeserializing;
            }
            private set
            {
                this._isDeserializing = value;
            }
        }
        
        /// <summary>
        /// This method is called before deserialization begins and is
        /// the opposite of the OnDeserialized method which is called after the object has been completely deserialized.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // This raised flag makes every Fixup method return early and every key setter skip
            // clearing the navigation. Keys and related objects are then taken from the data
            // as-is, in whatever order the serializer assigns them.
            this.IsDeserializing = true;
        }
        
        /// <summary>
        /// This method is called after the object has been completely deserialized and is
        /// the opposite of the OnDeserializing method which is called before deserialization begins.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Tracking is switched on only after the whole object has been read. Values assigned
            // during deserialization therefore do not show up as edits to be saved.
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        private bool _isSerializing;
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get
            {
                return this._isSerializing;
            }
            private set
            {
                this._isSerializing = value;
            }
        }
        
        /// <summary>
        /// This method is called before serialization begins and is
        /// the opposite of the OnSerialized method which is called after the object has been completely serialized.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerializing()]
        public void OnSerializingMethod(StreamingContext context)
        {
            // IsSerializing is set for the duration of serialization and is exposed to derived
            // classes through the protected getter.
            this.IsSerializing = true;
        }
        
        /// <summary>
        /// This method is called after the object has been completely serialized and is
        /// the opposite of the OnSerializing method which is called before serialization begins.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerialized()]
        public void OnSerializedMethod(StreamingContext context)
        {
            // The flag is cleared once the serializer has finished writing this object.
            this.IsSerializing = false;
        }
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            // Each null assignment goes through its setter and Fixup method, so the keys are reset
            // as well. SourceContactId becomes Guid.Empty, and TypeId, EmailId, PhoneId and
            // RelationTypeId become null. The previous objects are recorded as original values
            // while tracking is enabled.
            this.SourceContact = null;
            // Clearing TargetContact removes this relationship from the old Contact's
            // TargetRelationships, but leaves TargetContactId as it is, because FixupTargetContact
            // writes the key only for a non-null contact.
            this.TargetContact = null;
            this.Type = null;
            this.Email = null;
            this.Phone = null;
            this.RelationType = null;
        }
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupSourceContact(Contact previousValue)
        {
            // During deserialization this returns before touching the key or the tracker.
            // Otherwise a half-read graph would overwrite keys taken from the data.
            if (this.IsDeserializing)
            {
                return;
            }
            if ((this.SourceContact != null))
            {
                this.SourceContactId = this.SourceContact.Id;
            }
            else
            {
                // A null SourceContact sets the key to Guid.Empty. Unlike the nullable keys, this
                // has no skipKeys option.
                this.SourceContactId = Guid.Empty;
            }
            // Original-value bookkeeping happens only while tracking is enabled. The key sync
            // above runs either way.
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original equals the current object, the change has been undone,
                // so the entry is dropped. For example, A to B records A, and B back to A finds A
                // and removes it. Otherwise the replaced object is recorded.
                if ((this.ChangeTracker.OriginalValues.ContainsKey("SourceContact") 
                            && (this.ChangeTracker.OriginalValues["SourceContact"] == this.SourceContact)))
                {
                    this.ChangeTracker.OriginalValues.Remove("SourceContact");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("SourceContact", previousValue);
                }
                // A newly attached Contact that is not yet tracking gets StartTracking called on
                // it. Later edits on that contact are then tracked as well.
                if (((this.SourceContact != null) 
                            && (this.SourceContact.ChangeTracker.ChangeTrackingEnabled == false)))
                {
                    this.SourceContact.StartTracking();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupTargetContact(Contact previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            // This keeps the inverse side consistent. The relationship leaves the old contact's
            // TargetRelationships before it joins the new one's, and the Contains checks keep each
            // collection free of duplicates.
            if ((previousValue != null))
            {
                if (previousValue.TargetRelationships.Contains(this))
                {
                    bool result = previousValue.TargetRelationships.Remove(this);
                }
            }
            if ((this.TargetContact != null))
            {
                if ((this.TargetContact.TargetRelationships.Contains(this) == false))
                {
                    this.TargetContact.TargetRelationships.Add(this);
                }
                // The key is taken from the new contact only when one is present. A null
                // TargetContact leaves TargetContactId at its current value.
                this.TargetContactId = this.TargetContact.Id;
            }
            // The original-value handling is the same as in FixupSourceContact, keyed by
            // "TargetContact".
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if ((this.ChangeTracker.OriginalValues.ContainsKey("TargetContact") 
                            && (this.ChangeTracker.OriginalValues["TargetContact"] == this.TargetContact)))
                {
                    bool result = this.ChangeTracker.OriginalValues.Remove("TargetContact");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("TargetContact", previousValue);
                }
                if (((this.TargetContact != null) 
                            && (this.TargetContact.ChangeTracker.ChangeTrackingEnabled == false)))
                {
                    this.TargetContact.StartTracking();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupType(WELMEVEX.Core.Poco.EnumLookup previousValue, bool skipKeys=false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            // The TypeId comes from the lookup's EnumId. Assigning it goes through the TypeId
            // setter, which records the old key and marks the entity Modified.
            if ((this.Type != null))
            {
                this.TypeId = this.Type.EnumId;
            }
            else
            {
                // With skipKeys true, clearing Type keeps TypeId. All the calls shown here use the
                // default false, so clearing the navigation also nulls the key.
                if ((skipKeys == false))
                {
                    this.TypeId = null;
                }
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if ((this.ChangeTracker.OriginalValues.ContainsKey("Type") 
                            && (this.ChangeTracker.OriginalValues["Type"] == this.Type)))
                {
                    bool result = this.ChangeTracker.OriginalValues.Remove("Type");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Type", previousValue);
                }
                if (((this.Type != null) 
                            && (this.Type.ChangeTracker.ChangeTrackingEnabled == false)))
                {
                    this.Type.StartTracking();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupEmail(Email previousValue, bool skipKeys=false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            // EmailId follows the Email navigation. With skipKeys false, a null Email nulls the
            // key. The tracking step records or discards the original Email, as in the other
            // fixups.
            if ((this.Email != null))
            {
                this.EmailId = this.Email.Id;
            }
            else
            {
                if ((skipKeys == false))
                {
                    this.EmailId = null;
                }
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if ((this.ChangeTracker.OriginalValues.ContainsKey("Email") 
                            && (this.ChangeTracker.OriginalValues["Email"] == this.Email)))
                {
                    bool result = this.ChangeTracker.OriginalValues.Remove("Email");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Email", previousValue);
                }
                if (((this.Email != null) 
                            && (this.Email.ChangeTracker.ChangeTrackingEnabled == false)))
                {
                    this.Email.StartTracking();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupPhone(Phone previousValue, bool skipKeys=false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            // PhoneId is synced in the same way. A matching original Phone entry is removed, and
            // any other change records the previous Phone.
            if ((this.Phone != null))
            {
                this.PhoneId = this.Phone.Id;
            }
            else
            {
                if ((skipKeys == false))
                {
                    this.PhoneId = null;
                }
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if ((this.ChangeTracker.OriginalValues.ContainsKey("Phone") 
                            && (this.ChangeTracker.OriginalValues["Phone"] == this.Phone)))
                {
                    this.ChangeTracker.OriginalValues.Remove("Phone");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Phone", previousValue);
                }
                if (((this.Phone != null) 
                            && (this.Phone.ChangeTracker.ChangeTrackingEnabled == false)))
                {
                    this.Phone.StartTracking();
                }
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupRelationType(RelationType previousValue, bool skipKeys=false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            // The nullable Id of RelationType is copied into RelationTypeId. The value passes
            // through that setter, so the original key value is recorded there too.
            if ((this.RelationType != null))
            {
                this.RelationTypeId = this.RelationType.Id;
            }
            else
            {
                if ((skipKeys == false))
                {
                    this.RelationTypeId = null;
                }
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if ((this.ChangeTracker.OriginalValues.ContainsKey("RelationType") 
                            && (this.ChangeTracker.OriginalValues["RelationType"] == this.RelationType)))
                {
                    bool result = this.ChangeTracker.OriginalValues.Remove("RelationType");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("RelationType", previousValue);
                }
                if (((this.RelationType != null) 
                            && (this.RelationType.ChangeTracker.ChangeTrackingEnabled == false)))
                {
                    this.RelationType.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Executes custom validation. Call this prior to submitting changes to ensure you catch any 
        /// custom validation that may have been added to the partial class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            // Validation is run against every ruleset returned by GetAllRulesets, which includes
            // the Graph ruleset that the GuidValidator attributes use. The returned
            // ValidationResults reports any failures, such as a TypeId longer than 255 characters.
            return IPocoExtension.Validate(this, null, this.GetAllRulesets());
        }
        
        /// <summary>
        /// Default search query string used to search when entity has no SearchQuery property available.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                // The same fixed query string, leading space included, is returned for every
                // instance, whatever its property values.
                return " q=TypeId";
            }
        }
    }
}
