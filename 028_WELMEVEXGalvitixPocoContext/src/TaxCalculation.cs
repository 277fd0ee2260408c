/*
 * Holds one tax calculation row as a serializable entity whose property setters report each change
 * to a per-instance ObjectChangeTracker and to PropertyChanged listeners. The TaxRate reference
 * and the TaxRateId key are kept in step: setting TaxRate rewrites TaxRateId through FixupTaxRate,
 * and setting TaxRateId to a different key drops a TaxRate that no longer matches. The
 * serialization callbacks raise IsDeserializing while members are filled in, which turns both sync
 * paths off, and switch tracking on once the object is complete. When the tracker moves the entity
 * to Deleted, the TaxRate reference is cleared, and that clear goes through the same fixup.
 */
namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Reflection;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation;
    using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// No documentation.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode", Justification = "Generated code.")]
    [DataContract(IsReference = true)]
    [KnownType(typeof(TaxRate))]
    public class TaxCalculation : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        PocoMetadata _Metadata;

        /// <summary>
        /// Serialized only when it has been created, because EmitDefaultValue is false and the
        /// getter below is the only place that creates it.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        Dictionary<string, object> extendedColumns;

        Guid _Id;
        long _TimeStamp;
        Guid _TaxRateId;
        int _Sequence;
        string _CalculationMethod;
        bool _IsTaxable;
        decimal _Amount;

        TaxRate _TaxRate;

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public TaxCalculation()
        {
            // Each new instance gets a fresh key here, so Id is not Guid.Empty unless it is set to
            // that value later.
            _Id = Guid.NewGuid();
            
            // GetType() returns the runtime type, so a public parameterless OnInitialized on this
            // class or a subclass runs once per construction; when none exists, nothing happens.
            // Invoke passes no arguments, so an OnInitialized that takes parameters would throw,
            // and its return value is discarded.
            var method = GetType().GetMethod("OnInitialized", BindingFlags.Public | BindingFlags.Instance);
            if (method != null)
            {
                var result = method.Invoke(this, null);
            }
        }

        public SysEnumPair DisplayCalculationMethod
        {
           get
           {
               // Finds the enum pair whose WorkingValue equals the stored CalculationMethod. A
               // null or unmatched string yields FirstOrDefault's default instead of throwing.
               return SysEnumBase<WELMEVEX.Galvitix.PocoContext.Metrics.TaxCalculationMethod>.Items.FirstOrDefault(
                           item => item.WorkingValue == this.CalculationMethod);
            }
        }

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ObjectState State
        {
            get
            {
                // Reading State creates the tracker on first use through the ChangeTracker getter.
                return ChangeTracker.State;
            }
        }

		/// <summary>
		/// No documentation.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 0 + 99)]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public PocoMetadata Metadata
        {
            get
            {
                return _Metadata;
            }

            set
            {
                _Metadata = value;
            }
        }

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                // Created on first read, so an instance that never touches it serializes no
                // dictionary at all.
                if (extendedColumns == null)
                {
                    extendedColumns = new Dictionary<string, object>();
                }

                return extendedColumns;
            }
        }

		/// <summary>
		/// No documentation.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Guid Id
        {
            get
            {
                return _Id;
            }

            set
            {
                // Assigning the same key is a no-op. While tracking is on, only an entity in the
                // Added state may change its key; any other state throws. With tracking off, any
                // change is accepted. Unlike TimeStamp, the old Id is not recorded as an original
                // value.
                if (_Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException(Properties.Resources.ExceptionIdNoModify);
                        }
                    }

                    _Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

		/// <summary>
		/// No documentation.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
                    // The value from before the change goes to the tracker before the field is
                    // overwritten, so the tracker can see both values.
                    ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
                    _TimeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }

		/// <summary>
		/// No documentation.
		/// </summary>
		[GuidValidator(Ruleset = "Graph")]
		[DataMember(EmitDefaultValue = false)]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Guid TaxRateId
        {
            get
            {
                return _TaxRateId;
            }

            set
            {
                if (_TaxRateId != value)
                {
                    // Outside deserialization, a TaxRate whose Id differs from the new key is
                    // dropped. This nests calls: with TaxRate.Id = A, setting TaxRateId = B clears
                    // TaxRate, and FixupTaxRate briefly sets the key to Guid.Empty, recording A as
                    // the original. The outer setter then records Guid.Empty and finally stores B.
                    ChangeTracker.RecordOriginalValue("TaxRateId", _TaxRateId);
                    if (!IsDeserializing)
                    {
                        if (TaxRate != null && TaxRate.Id != value)
                        {
                            TaxRate = null;
                        }
                    }

                    _TaxRateId = value;
                    OnPropertyChanged("TaxRateId");
                }
            }
        }

		/// <summary>
		/// No documentation.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public int Sequence
        {
            get
            {
                return _Sequence;
            }

            set
            {
                // Sequence, CalculationMethod, IsTaxable and Amount only raise a change; unlike
                // TimeStamp and TaxRateId, they record no original value.
                if (_Sequence != value)
                {
                    _Sequence = value;
                    OnPropertyChanged("Sequence");
                }
            }
        }

		/// <summary>
		/// No documentation.
		/// </summary>
		[StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorTaxCalculationCalculationMethodLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		[NotNullValidator(MessageTemplateResourceName = "ErrorTaxCalculationCalculationMethodLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
		[DataMember(EmitDefaultValue = false)]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public string CalculationMethod
        {
            get
            {
                return _CalculationMethod;
            }

            set
            {
                // The length (1 to 64) and not-null validators are checked only when Validate
                // runs; this setter accepts any string, including null.
                if (_CalculationMethod != value)
                {
                    _CalculationMethod = value;
                    OnPropertyChanged("CalculationMethod");
                }
            }
        }

		/// <summary>
		/// No documentation.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool IsTaxable
        {
            get
            {
                return _IsTaxable;
            }

            set
            {
                if (_IsTaxable != value)
                {
                    _IsTaxable = value;
                    OnPropertyChanged("IsTaxable");
                }
            }
        }

		/// <summary>
		/// No documentation.
		/// </summary>
		[RangeValidator(typeof(decimal), "0.000", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorTaxCalculationAmountOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
		[DataMember(EmitDefaultValue = false)]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public decimal Amount
        {
            get
            {
                return _Amount;
            }

            set
            {
                // The inclusive range 0.000 to 999999999999.999 is enforced only by Validate, so a
                // negative amount is stored without complaint until validation.
                if (_Amount != value)
                {
                    _Amount = value;
                    OnPropertyChanged("Amount");
                }
            }
        }

		/// <summary>
		/// No documentation.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public TaxRate TaxRate
        {
            get
            {
                return _TaxRate;
            }

            set
            {
                if (_TaxRate != value)
                {
                    // The field is assigned before fixup so that FixupTaxRate sees the new
                    // reference, while previousValue keeps the old one for the tracker.
                    var previousValue = _TaxRate;
                    _TaxRate = value;
                    FixupTaxRate(previousValue);
                    // The Modified state comes from the TaxRateId change made inside the fixup,
                    // not from this notification.
                    OnNavigationPropertyChanged("TaxRate");
                }
            }
        }

        #region ChangeTracking
        #region INotifyPropertyChanged Members

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted states are kept, so a new row stays an insert and a deleted row
            // stays a delete, and every other state becomes Modified. This check does not look at
            // ChangeTrackingEnabled.
            if ((ChangeTracker.State != ObjectState.Added) && (ChangeTracker.State != ObjectState.Deleted))
            {
                ChangeTracker.State = ObjectState.Modified;
            }

            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            // Notifies listeners only; the state change for a navigation change happens through
            // the key property's setter.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

        private event PropertyChangedEventHandler _propertyChanged;
        #endregion

		private ObjectChangeTracker _ChangeTracker;

		/// <summary>
		/// Serialized with the entity; when none is present, the getter creates one and subscribes
		/// the delete handler.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_ChangeTracker == null)
                {
                    _ChangeTracker = new ObjectChangeTracker();
                    _ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }

                return _ChangeTracker;
            }

            set
            {
                // The handler is removed from the tracker being replaced, so that tracker can no
                // longer clear this entity's navigation. Assigning null is allowed, and the next
                // read of the getter creates a new tracker.
                if (_ChangeTracker != null)
                {
                    _ChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }

                _ChangeTracker = value;
                if (_ChangeTracker != null)
                {
                    _ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Clearing runs on the transition to Deleted. Through the TaxRate setter and fixup,
            // this also resets TaxRateId to Guid.Empty.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        // Used to resolve ambiguity in handling dual sided navigation properties.
		bool _IsDeserializing;

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing
        {
            get
            {
                return _IsDeserializing;
            }

			private set
            {
                _IsDeserializing = value;
            }
        }

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised before any member is filled in, so the TaxRate and TaxRateId setters skip
            // their cross-updates while values arrive in any order.
            IsDeserializing = true;
        }

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is lowered first, then tracking is enabled. An instance that arrives
            // through deserialization records changes from this point on; if no tracker was
            // serialized, one is created here.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Not serialized because it is only required on the server side.
        bool _IsSerializing;

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected bool IsSerializing
        {
            get
            {
                return _IsSerializing;
            }

			private set
            {
                _IsSerializing = value;
            }
        }

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        #endregion

        #region Association Fixup

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
        {
            // Goes through the TaxRate setter rather than the field, so fixup and the change
            // notification both run.
            TaxRate = null;
        }

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void FixupTaxRate(TaxRate previousValue)
        {
            // While deserializing, the key and the reference are taken exactly as serialized, with
            // no syncing and no original values recorded.
            if (IsDeserializing)
            {
                return;
            }

            // The key follows the reference: a null TaxRate gives Guid.Empty. This assignment
            // re-enters the TaxRateId setter, which marks the entity Modified.
            if (TaxRate != null)
            {
                this.TaxRateId = TaxRate.Id;
            }
            else
            {
                TaxRateId = Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the reference back to the recorded original removes the entry, so the
                // change disappears. For example, with an original of R1, changing to R2 records
                // R1, and changing back to R1 removes it; any other change records the previous
                // value.
                if (ChangeTracker.OriginalValues.ContainsKey("TaxRate")
                    && (ChangeTracker.OriginalValues["TaxRate"] == TaxRate))
                {
                    ChangeTracker.OriginalValues.Remove("TaxRate");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TaxRate", previousValue);
                }

                if (TaxRate != null)
                {
                    // A newly attached TaxRate that is not tracking starts tracking here, but only
                    // when this entity is tracking.
                    if (!TaxRate.ChangeTracker.ChangeTrackingEnabled)
                    {
                        TaxRate.StartTracking();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// No documentation.
        /// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ValidationResults Validate()
        {
            // Runs every ruleset that GetAllRulesets returns, which includes the Graph ruleset on
            // TaxRateId's GuidValidator along with the property validators above.
            return IPocoExtension.Validate(this, null, this.GetAllRulesets()); 
        }

        /// <summary>
        /// Used by the ISearchable interface to retrieve the LINQ expression used in route to a searchable data store.
        /// </summary>
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute, global::System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public string SearchQuery
        {
            get
            {
                // Nothing is appended to the builder, so every instance returns the same query
                // string, "it".
                var builder = new System.Text.StringBuilder("it");

                return builder.ToString();
            }
        }

    }
}
