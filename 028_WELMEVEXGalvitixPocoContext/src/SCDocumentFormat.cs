/*
 * Holds one document format's print settings as a change-tracked entity: a Type code, many yes/no
 * print flags, an optional ReportTemplate link, free-form extended columns and metadata. Every
 * scalar setter skips equal values and otherwise calls OnPropertyChanged, which raises
 * PropertyChanged and marks the tracker Modified unless the entity is Added or Deleted. The
 * ReportTemplate reference and the ReportTemplateId key keep each other in step: changing either
 * one can reset the other through FixupReportTemplate. The change tracker is created on first use,
 * and moving to Deleted clears the template link. Serialization callbacks raise IsDeserializing so
 * this syncing is skipped while members are filled in, and tracking is switched on once the object
 * is complete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Poco;
using WELMEVEX.Galvitix.PocoContext.Properties;

namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so one
    /// ReportTemplate shared by several formats is written once and circular links survive.
    /// KnownType lets a ReportTemplate be read back where the declared member type does not name
    /// it.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(ReportTemplate))]
    public class SCDocumentFormat: IObjectWithChangeTracker, IPoco, INotifyPropertyChanged, ISearchable
    {
        /// <summary>
        /// Plain backing field. The Metadata setter raises no notification and records no original
        /// value, so changing metadata never marks the entity Modified. Order = 99 places it after
        /// the unordered members when serialized.
        /// </summary>
        private PocoMetadata _metadata;
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }
        /// <summary>
        /// A fresh key is written to the field directly, so no tracker is created and no
        /// notification fires. The reflection lookup uses the runtime type, so a public
        /// parameterless OnCreated on this class or a subclass runs once per construction. If none
        /// exists, nothing happens. Two public OnCreated overloads make GetMethod throw
        /// AmbiguousMatchException. The data contract serializer does not run constructors, so
        /// deserialized instances get neither a new key nor the hook.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public SCDocumentFormat()
        {
            _Id = Guid.NewGuid();
            var mi = GetType().GetMethod("OnCreated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (mi != null) mi.Invoke(this, null);
        }

        /// <summary>
        /// Private but still serialized, because DataMember applies to fields of any visibility.
        /// EmitDefaultValue = false leaves it out of the stream while it is null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        private System.Collections.Generic.Dictionary<string, object> extendedColumns;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            // Created on first read, so callers never see null and can add entries directly. There
            // is no setter. Changing the contents raises no notification and does not change the
            // tracked state.
            get
            {
                if (extendedColumns == null) { extendedColumns = new Dictionary<string, object>(); }
                return extendedColumns;
            }
        }
        public WELMEVEX.Core.Poco.SysEnumPair DisplayType
        {
            // Recomputed on every read and not serialized. It returns the first SCDocumentType
            // item whose WorkingValue equals Type, or null when no item matches.
            get { return SysEnumBase<WELMEVEX.Galvitix.PocoContext.Metrics.SCDocumentType>.Items.FirstOrDefault(x => x.WorkingValue == this.Type); }
        }
        /// <summary>
        /// The primary key. The constructor sets it to a new Guid, and deserialization sets it from
        /// the stream.
        /// </summary>
        private System.Guid _Id;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid Id
        {
            get 
            { 
                return _Id;
            }
            set 
            {
                // Setting the same key is a no-op. A different key is accepted only when tracking
                // is off or the entity is still Added; otherwise it throws. For example,
                // renumbering a saved, tracked entity fails, while one not yet inserted can take
                // any Guid. The old key is not recorded as an original value.
                if (this._Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException(Resources.ExceptionIdentifyingPropertyModified);
                        }
                    }
                    this._Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Read-only view of the tracker's state. Reading it creates the tracker if none exists
        /// yet.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }
        /// <summary>
        /// Unlike the print flags, this value has its original recorded before each change.
        /// </summary>
        private long _TimeStamp;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get 
            { 
                return _TimeStamp;
            }
            set 
            {
                if (_TimeStamp != value)
                {
                    // The old value is passed to the tracker before the field is overwritten,
                    // because after the assignment it is gone.
                    ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
                    _TimeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        /// <summary>
        /// Pattern for every print flag below: the equality guard means assigning the current value
        /// raises no event and leaves the state alone. A real change notifies and marks an
        /// Unchanged entity Modified. No original value is kept for these flags.
        /// </summary>
        private bool _IsBackOrderQtyColumnPrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsBackOrderQtyColumnPrinted
        {
            get 
            { 
                return _IsBackOrderQtyColumnPrinted;
            }
            set 
            {
                if (_IsBackOrderQtyColumnPrinted != value)
                {
                    _IsBackOrderQtyColumnPrinted = value;
                    OnPropertyChanged("IsBackOrderQtyColumnPrinted");
                }
            }
        }
        /// <summary>
        /// With EmitDefaultValue = false, a false flag is not written at all. On reading, the
        /// missing member leaves the field at its default, false, so the round trip still holds.
        /// </summary>
        private bool _IsCompanyAddressPrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsCompanyAddressPrinted
        {
            get 
            { 
                return _IsCompanyAddressPrinted;
            }
            set 
            {
                if (_IsCompanyAddressPrinted != value)
                {
                    _IsCompanyAddressPrinted = value;
                    OnPropertyChanged("IsCompanyAddressPrinted");
                }
            }
        }
        private bool _IsCompanyNamePrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsCompanyNamePrinted
        {
            get 
            { 
                return _IsCompanyNamePrinted;
            }
            set 
            {
                if (_IsCompanyNamePrinted != value)
                {
                    _IsCompanyNamePrinted = value;
                    OnPropertyChanged("IsCompanyNamePrinted");
                }
            }
        }
        private bool _IsLogoPrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsLogoPrinted
        {
            get 
            { 
                return _IsLogoPrinted;
            }
            set 
            {
                if (_IsLogoPrinted != value)
                {
                    _IsLogoPrinted = value;
                    OnPropertyChanged("IsLogoPrinted");
                }
            }
        }
        private bool _IsOrderedQtyColumnPrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsOrderedQtyColumnPrinted
        {
            get 
            { 
                return _IsOrderedQtyColumnPrinted;
            }
            set 
            {
                if (_IsOrderedQtyColumnPrinted != value)
                {
                    _IsOrderedQtyColumnPrinted = value;
                    OnPropertyChanged("IsOrderedQtyColumnPrinted");
                }
            }
        }
        /// <summary>
        /// The flags are independent of one another; no setter here reads or adjusts another flag.
        /// </summary>
        private bool _IsProductLocationColumnPrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsProductLocationColumnPrinted
        {
            get 
            { 
                return _IsProductLocationColumnPrinted;
            }
            set 
            {
                if (_IsProductLocationColumnPrinted != value)
                {
                    _IsProductLocationColumnPrinted = value;
                    OnPropertyChanged("IsProductLocationColumnPrinted");
                }
            }
        }
        private bool _IsSaleLocationNamePrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsSaleLocationNamePrinted
        {
            get 
            { 
                return _IsSaleLocationNamePrinted;
            }
            set 
            {
                if (_IsSaleLocationNamePrinted != value)
                {
                    _IsSaleLocationNamePrinted = value;
                    OnPropertyChanged("IsSaleLocationNamePrinted");
                }
            }
        }
        private bool _IsShippedQtyColumnPrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsShippedQtyColumnPrinted
        {
            get 
            { 
                return _IsShippedQtyColumnPrinted;
            }
            set 
            {
                if (_IsShippedQtyColumnPrinted != value)
                {
                    _IsShippedQtyColumnPrinted = value;
                    OnPropertyChanged("IsShippedQtyColumnPrinted");
                }
            }
        }
        private bool _IsTaxRegistrationNumberPrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsTaxRegistrationNumberPrinted
        {
            get 
            { 
                return _IsTaxRegistrationNumberPrinted;
            }
            set 
            {
                if (_IsTaxRegistrationNumberPrinted != value)
                {
                    _IsTaxRegistrationNumberPrinted = value;
                    OnPropertyChanged("IsTaxRegistrationNumberPrinted");
                }
            }
        }
        /// <summary>
        /// Foreign key for the optional ReportTemplate link. Null means no template.
        /// </summary>
        private Nullable<System.Guid> _ReportTemplateId;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public Nullable<System.Guid> ReportTemplateId
        {
            get 
            { 
                return _ReportTemplateId;
            }
            set 
            {
                // Nullable comparison treats null and null as equal, and null and any Guid as
                // unequal. Clearing an already-null key therefore does nothing.
                if (_ReportTemplateId != value)
                {
                    // The old key is recorded before any other step. The template reset below can
                    // re-enter this setter while the field still holds the old key, so that nested
                    // call records the same old value.
                    ChangeTracker.RecordOriginalValue("ReportTemplateId", _ReportTemplateId);
                    if (!IsDeserializing)
                    {
                        // Keeps the reference and the key from disagreeing. Trace: template with
                        // Id A attached, key set to B. The template is set to null, its fixup sets
                        // the key to null (the nested setter sees A and stores null), then this
                        // outer call stores B. The net result is key B, no template, and two Id
                        // notifications. Setting the key to A again leaves the template alone.
                        // During deserialization the check is skipped, so each member is stored
                        // exactly as it arrives.
                        if (this.ReportTemplate != null && this.ReportTemplate.Id != value)
                        {
                            this.ReportTemplate = null;
                        }
                    }
                    _ReportTemplateId = value;
                    OnPropertyChanged("ReportTemplateId");
                }
            }
        }

        /// <summary>
        /// Document type code, also the lookup value for DisplayType.
        /// </summary>
        private string _Type;
        /// <summary>
        /// These validators run only when Validate is called; the setter itself accepts null or any
        /// length. Validation fails for null, for "" (length 0) and for 256 characters, and both
        /// rules report through the same message resource.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorSCDocumentFormatTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources)), NotNullValidator(MessageTemplateResourceName = "ErrorSCDocumentFormatTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
        [DataMember(EmitDefaultValue = false)]
        public string Type
        {
            get 
            { 
                return _Type;
            }
            set 
            {
                // String inequality compares contents, so assigning an equal string from another
                // instance is a no-op.
                if (_Type != value)
                {
                    _Type = value;
                    OnPropertyChanged("Type");
                }
            }
        }
        private bool _IsDiscountColumnPrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsDiscountColumnPrinted
        {
            get 
            { 
                return _IsDiscountColumnPrinted;
            }
            set 
            {
                if (_IsDiscountColumnPrinted != value)
                {
                    _IsDiscountColumnPrinted = value;
                    OnPropertyChanged("IsDiscountColumnPrinted");
                }
            }
        }
        private bool _IsDeliveryDatePrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsDeliveryDatePrinted
        {
            get 
            { 
                return _IsDeliveryDatePrinted;
            }
            set 
            {
                if (_IsDeliveryDatePrinted != value)
                {
                    _IsDeliveryDatePrinted = value;
                    OnPropertyChanged("IsDeliveryDatePrinted");
                }
            }
        }
        private bool _IsDiscountColumnLabelPrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsDiscountColumnLabelPrinted
        {
            get 
            { 
                return _IsDiscountColumnLabelPrinted;
            }
            set 
            {
                if (_IsDiscountColumnLabelPrinted != value)
                {
                    _IsDiscountColumnLabelPrinted = value;
                    OnPropertyChanged("IsDiscountColumnLabelPrinted");
                }
            }
        }
        private bool _IsFaxPrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsFaxPrinted
        {
            get 
            { 
                return _IsFaxPrinted;
            }
            set 
            {
                if (_IsFaxPrinted != value)
                {
                    _IsFaxPrinted = value;
                    OnPropertyChanged("IsFaxPrinted");
                }
            }
        }
        /// <summary>
        /// Stored and notified like the other flags; nothing in this class reads it.
        /// </summary>
        private bool _IsForPreprintedForm;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsForPreprintedForm
        {
            get 
            { 
                return _IsForPreprintedForm;
            }
            set 
            {
                if (_IsForPreprintedForm != value)
                {
                    _IsForPreprintedForm = value;
                    OnPropertyChanged("IsForPreprintedForm");
                }
            }
        }
        private bool _IsPesticideNumberAndDatePrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsPesticideNumberAndDatePrinted
        {
            get 
            { 
                return _IsPesticideNumberAndDatePrinted;
            }
            set 
            {
                if (_IsPesticideNumberAndDatePrinted != value)
                {
                    _IsPesticideNumberAndDatePrinted = value;
                    OnPropertyChanged("IsPesticideNumberAndDatePrinted");
                }
            }
        }
        private bool _IsRoutePrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsRoutePrinted
        {
            get 
            { 
                return _IsRoutePrinted;
            }
            set 
            {
                if (_IsRoutePrinted != value)
                {
                    _IsRoutePrinted = value;
                    OnPropertyChanged("IsRoutePrinted");
                }
            }
        }
        private bool _IsSaleLocationNumberPrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsSaleLocationNumberPrinted
        {
            get 
            { 
                return _IsSaleLocationNumberPrinted;
            }
            set 
            {
                if (_IsSaleLocationNumberPrinted != value)
                {
                    _IsSaleLocationNumberPrinted = value;
                    OnPropertyChanged("IsSaleLocationNumberPrinted");
                }
            }
        }
        private bool _IsTelephonePrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsTelephonePrinted
        {
            get 
            { 
                return _IsTelephonePrinted;
            }
            set 
            {
                if (_IsTelephonePrinted != value)
                {
                    _IsTelephonePrinted = value;
                    OnPropertyChanged("IsTelephonePrinted");
                }
            }
        }
        private bool _IsTermsColumnPrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsTermsColumnPrinted
        {
            get 
            { 
                return _IsTermsColumnPrinted;
            }
            set 
            {
                if (_IsTermsColumnPrinted != value)
                {
                    _IsTermsColumnPrinted = value;
                    OnPropertyChanged("IsTermsColumnPrinted");
                }
            }
        }
        private bool _IsTermsConditionsPrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsTermsConditionsPrinted
        {
            get 
            { 
                return _IsTermsConditionsPrinted;
            }
            set 
            {
                if (_IsTermsConditionsPrinted != value)
                {
                    _IsTermsConditionsPrinted = value;
                    OnPropertyChanged("IsTermsConditionsPrinted");
                }
            }
        }
        private bool _IsTruckPrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsTruckPrinted
        {
            get 
            { 
                return _IsTruckPrinted;
            }
            set 
            {
                if (_IsTruckPrinted != value)
                {
                    _IsTruckPrinted = value;
                    OnPropertyChanged("IsTruckPrinted");
                }
            }
        }
        private bool _IsVolumePrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsVolumePrinted
        {
            get 
            { 
                return _IsVolumePrinted;
            }
            set 
            {
                if (_IsVolumePrinted != value)
                {
                    _IsVolumePrinted = value;
                    OnPropertyChanged("IsVolumePrinted");
                }
            }
        }
        private bool _IsWebsitePrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsWebsitePrinted
        {
            get 
            { 
                return _IsWebsitePrinted;
            }
            set 
            {
                if (_IsWebsitePrinted != value)
                {
                    _IsWebsitePrinted = value;
                    OnPropertyChanged("IsWebsitePrinted");
                }
            }
        }
        private bool _IsWeightPrinted;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public bool IsWeightPrinted
        {
            get 
            { 
                return _IsWeightPrinted;
            }
            set 
            {
                if (_IsWeightPrinted != value)
                {
                    _IsWeightPrinted = value;
                    OnPropertyChanged("IsWeightPrinted");
                }
            }
        }

        /// <summary>
        /// Navigation to the linked template. It is kept in step with ReportTemplateId by
        /// FixupReportTemplate.
        /// </summary>
        private ReportTemplate _ReportTemplate;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public ReportTemplate ReportTemplate
        {
            get { return _ReportTemplate; }
            set
            {
                // Reference comparison: a different instance with the same Id still counts as a
                // change and goes through the fixup.
                if (!ReferenceEquals(_ReportTemplate, value))
                {
                    var previousValue = _ReportTemplate;
                    // The field is assigned before the fixup runs, so FixupReportTemplate sees the
                    // new template through the property and receives the old one as previousValue.
                    // The notification comes last so listeners see the key already updated. The
                    // entity is marked Modified only if the fixup changes ReportTemplateId.
                    _ReportTemplate = value;
                    FixupReportTemplate(previousValue);
                    OnNavigationPropertyChanged("ReportTemplate");
                }
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added stays Added and Deleted stays Deleted, so an unsaved or removed entity keeps
            // that status. Any other state becomes Modified before listeners are told, so handlers
            // already see the new state.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Private backing event, not serialized. Because it is exposed only through the explicit
        /// INotifyPropertyChanged implementation, subscribers must hold the object as that
        /// interface.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// Lazily created tracker shared by every setter, the state property and the template
        /// fixup.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The first read anywhere creates the tracker and subscribes the state handler, so
                // even reading State wires up delete handling.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is moved from the old tracker to the new one, so only the current
                // tracker can trigger ClearNavigationProperties. Setting null is allowed; the next
                // read then creates a fresh tracker. Deserialization assigns a tracker through
                // this setter, which wires the handler the same way.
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // On deletion the template link is dropped. Through the fixup this also sets
            // ReportTemplateId to null, so a deleted format no longer points at its template.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True from OnDeserializing until OnDeserialized. The key setter and FixupReportTemplate
        /// read it to skip syncing the reference and the key while the serializer fills members in
        /// an order it controls.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// True only between the OnSerializing and OnSerialized callbacks below.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            ReportTemplate = null;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void FixupReportTemplate(ReportTemplate previousValue, bool skipKeys = false)
        {
            // During deserialization neither the key nor the tracker is touched, because members
            // arrive independently.
            if (IsDeserializing)
            {
                return;
            }
            // A new template's Id is copied into the key; with no template, the key is cleared
            // unless skipKeys is set. The copy re-enters the key setter, whose Id check passes
            // because the Ids now match.
            if (this.ReportTemplate != null)
            {
                this.ReportTemplateId = this.ReportTemplate.Id;
            }
            else if(!skipKeys)
            {
                this.ReportTemplateId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Undoes a round trip. If the stored original is T1 and the template changes T1 →
                // T2 → T1, the second change finds T1 equal to the current template and removes
                // the entry, so no change is left recorded. In any other case previousValue is
                // recorded as the original.
                if (ChangeTracker.OriginalValues.ContainsKey("ReportTemplate")
                    && (ChangeTracker.OriginalValues["ReportTemplate"] == this.ReportTemplate))
                {
                    ChangeTracker.OriginalValues.Remove("ReportTemplate");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ReportTemplate", previousValue);
                }
                // A newly attached template that is not yet tracking is started, so edits to it
                // are captured along with this entity.
                if (this.ReportTemplate != null && !this.ReportTemplate.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.ReportTemplate.StartTracking();
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string SearchQuery { get { return ""; } }
    }
}
