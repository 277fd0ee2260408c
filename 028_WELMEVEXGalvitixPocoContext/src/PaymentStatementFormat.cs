/*
 * A payment statement format entity that tracks its own changes, holding a Guid key, a timestamp,
 * two visibility flags and an optional link to a report template. Scalar setters go through
 * OnPropertyChanged, which moves the change tracker to Modified unless it is Added or Deleted, and
 * then raises PropertyChanged. Assigning ReportTemplate runs FixupReportTemplate, which moves this
 * object between templates' PaymentStatementFormats collections, copies or clears ReportTemplateId
 * and records the replaced reference. Assigning a ReportTemplateId that differs from the attached
 * template's Id detaches that template. Serialization callbacks raise a flag that suspends both
 * kinds of fixup while data is read in, and a tracker change to Deleted clears the template link.
 */
#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.Serialization;
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    
    [DataContract(IsReference=true)]
    [KnownType(typeof(ReportTemplate))]
    public class PaymentStatementFormat : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public PaymentStatementFormat()
        {
            // The key is written to the field directly, so the Id setter's key check and change
            // notification are bypassed, and it exists before Initialize runs.
            _id = Guid.NewGuid();
            // The lookup uses the runtime type, so a public parameterless Initialize declared on a
            // subclass or another part of the class is found; when none exists the result is null
            // and nothing runs.
            MethodInfo initializeMethod = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializeMethod != null)
            {
                initializeMethod.Invoke(this, null);
            }
        }
    
        #region Primitive Properties
    
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectState State
        {
            // Reading State goes through the ChangeTracker getter, which creates and hooks up a
            // tracker on first access.
            get { return ChangeTracker.State; }
        }
        
        #endregion
        #region Complex Properties
        
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(Order = 99, EmitDefaultValue=false)]
        public PocoMetadata Metadata 
        { 
            get;
            set;
        }
        
        /// <summary>
        /// Serialized only when non-null, so an object whose ExtendedColumns was never read writes
        /// no entry for it.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        private Dictionary<string, object> extendedColumns;
        
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                // The dictionary is created on first read, so this getter never returns null;
                // there is no setter, and deserialized values land straight in the field.
                if (this.extendedColumns == null)
                {
                    this.extendedColumns = new Dictionary<string, object>();
                }


                return this.extendedColumns;
            }
        }
        #endregion
        #region Primitive Properties
    
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {                
                // Assigning the current Guid is a no-op and raises no notification.
                if (_id != value)
                {
                    // With tracking enabled, the key may change only while the object is Added; a
                    // tracked Unchanged or Modified object throws, while an untracked one accepts
                    // any new Guid.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Id' is part of the object's key information and cannot be modified.");
                        }
                    }
                    
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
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
                    // The value being replaced is handed to the tracker before the field is
                    // overwritten.
                    ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
                    _timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        private long _timeStamp;
    
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public Nullable<System.Guid> ReportTemplateId
        {
            get
            {
                return _reportTemplateId;
            }
            set
            {
                if (_reportTemplateId != value)
                {
                    ChangeTracker.RecordOriginalValue("ReportTemplateId", _reportTemplateId);
                    // Skipped while IsDeserializing is set, so a template already read in is not
                    // dropped because the key arrives separately.
                    if (!IsDeserializing)
                    {
                        if (ReportTemplate != null)
                        {
                            // Setting the key to null or to another Guid detaches the template;
                            // e.g. with template T (Id A) attached, setting X runs ReportTemplate
                            // = null, whose fixup removes this from T's collection and re-enters
                            // this setter with null, after which the outer setter stores X.
                            if (ReportTemplate.Id != value)
                            {
                                ReportTemplate = null;
                            }
                        }
                    }
                    _reportTemplateId = value;
                    OnPropertyChanged("ReportTemplateId");
                }
            }
        }
        private Nullable<System.Guid> _reportTemplateId;
    
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public bool IsPaymentReferenceVisible
        {
            get
            {
                return _isPaymentReferenceVisible;
            }
            set
            {
                // The visibility flags notify and mark the object Modified but pass no original
                // value to the tracker, unlike TimeStamp and ReportTemplateId.
                if (_isPaymentReferenceVisible != value)
                {
                    _isPaymentReferenceVisible = value;
                    OnPropertyChanged("IsPaymentReferenceVisible");
                }
            }
        }
        private bool _isPaymentReferenceVisible;
    
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public bool IsEntryReferenceVisible
        {
            get
            {
                return _isEntryReferenceVisible;
            }
            set
            {
                if (_isEntryReferenceVisible != value)
                {
                    _isEntryReferenceVisible = value;
                    OnPropertyChanged("IsEntryReferenceVisible");
                }
            }
        }
        private bool _isEntryReferenceVisible;
    
        #endregion
        #region Navigation Properties
    
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public ReportTemplate ReportTemplate
        {
            get
            {
                return _reportTemplate;
            }
            set
            {
                // Reference comparison: re-assigning the same instance does nothing, so no fixup
                // or notification runs.
                if (!ReferenceEquals(_reportTemplate, value))
                {
                    var previousValue = _reportTemplate;
                    // The field is set before fixup so FixupReportTemplate sees the new template
                    // through the property and the old one as previousValue.
                    _reportTemplate = value;
                    FixupReportTemplate(previousValue);
                    // No tracker state change here; the state moves through the ReportTemplateId
                    // assignment made inside the fixup.
                    OnNavigationPropertyChanged("ReportTemplate");
                }
            }
        }
        private ReportTemplate _reportTemplate;
    
        #endregion
        #region ChangeTracking
        
        #pragma warning disable 67
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are and any other state becomes Modified, e.g.
            // Unchanged to Modified; this runs whether or not ChangeTrackingEnabled is set.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised only when at least one handler is subscribed.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    #pragma warning restore 67
        
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // Explicit interface implementation, so handlers subscribe through an
            // INotifyPropertyChanged reference.
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The lazily created tracker is hooked to HandleObjectStateChanging just as an
                // assigned one is, so either kind reports state changes back to this object.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging; ;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is removed from the old tracker so it no longer drives this object's
                // cleanup; assigning null leaves the field empty and the next read of the getter
                // builds a fresh tracker.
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
        
        #pragma warning disable 169
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted clears the template; through fixup that removes this object
            // from the template's collection and sets ReportTemplateId to null.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #pragma warning restore 169
        #endregion
        #region Association Fixup
        
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }
        private bool _isDeserializing;
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            // While this is true, the ReportTemplateId setter and FixupReportTemplate leave
            // associations exactly as read.
            IsDeserializing = true;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on after each deserialization, so from then on Id changes throw
            // unless Added, and template changes record original values.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
        }
        private bool _isSerializing;
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Runtime.Serialization.OnSerializing]
        public void OnSerializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsSerializing = true;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Runtime.Serialization.OnSerialized]
        public void OnSerializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsSerializing = false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            // Goes through the property setter so fixup detaches this object from the template's
            // collection and clears the key.
            ReportTemplate = null;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void FixupReportTemplate(ReportTemplate previousValue, bool skipKeys = false)
        {
            // During deserialization no membership or key syncing happens and nothing is recorded
            // with the tracker.
            if (IsDeserializing)
            {
                return;
            }
            // Removing this object from the old template's collection first keeps it from being
            // listed under two templates.
            if (previousValue != null && previousValue.PaymentStatementFormats.Contains(this))
            {
                previousValue.PaymentStatementFormats.Remove(this);
            }
            if (ReportTemplate != null)
            {
                // The Contains check keeps this object from being added to the new template's
                // collection twice.
                if (!ReportTemplate.PaymentStatementFormats.Contains(this))
                {
                    ReportTemplate.PaymentStatementFormats.Add(this);
                }
                // The key is copied through the ReportTemplateId setter; since it equals the
                // template's Id, that setter keeps the template attached.
                ReportTemplateId = ReportTemplate.Id;
            }
            else if (!skipKeys)
            {
                // With the default skipKeys of false, removing the template also clears the key;
                // each call in this class uses the default.
                ReportTemplateId = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the template back to the reference stored under this key removes the
                // entry so the link stops counting as changed; e.g. T1 to T2 passes T1 to
                // RecordOriginalValue, and if T1 was stored, moving back to T1 removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("ReportTemplate")
                    && (ChangeTracker.OriginalValues["ReportTemplate"] == ReportTemplate))
                {
                    ChangeTracker.OriginalValues.Remove("ReportTemplate");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ReportTemplate", previousValue);
                }
                // A newly attached template that is not tracking yet is started, so both ends of
                // the link are tracked together.
                if (ReportTemplate != null && !ReportTemplate.ChangeTracker.ChangeTrackingEnabled)
                {
                    ReportTemplate.StartTracking();
                }
            }
        }
        #endregion
        #region Validation & Tracking
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            // Passes a null Type array and every ruleset returned by GetAllRulesets to the
            // Validate overload outside this class.
            return this.Validate((Type[])null, this.GetAllRulesets());
        }
        #endregion
        #region SearchProperties
        [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get
            {
                string query = @"";
                return query;
            }
        }	
        #endregion
    }

}
