namespace WELMEVEX.Galvitix.PocoContext
{
    [System.Runtime.Serialization.KnownType(typeof(PaymentMode))]
    [System.Runtime.Serialization.KnownType(typeof(WeeklyReportAccountingSetup))]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class WeeklyReportOnHoldPayment : WELMEVEX.Core.Poco.IObjectWithChangeTracker, WELMEVEX.Core.Poco.IPoco, WELMEVEX.Core.Poco.ISearchable, System.ComponentModel.INotifyPropertyChanged 
    {
        private System.Guid _id;
        private long _timeStamp;
        private System.Nullable<System.Guid> _weeklyReportAccountingSetupId;
        private System.Guid _paymentModeId;
        private decimal _amount;
        private PaymentMode _paymentMode;
        private WeeklyReportAccountingSetup _weeklyReportAccountingSetup;
        private WELMEVEX.Core.Poco.PocoMetadata _metadata;
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private WELMEVEX.Core.Poco.ObjectChangeTracker _changeTracker;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        private System.Collections.Generic.Dictionary<string, object> _extendedColumns;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public WeeklyReportOnHoldPayment()
        {
            this._id = System.Guid.NewGuid();
            System.Reflection.MethodInfo postCtorMethod = this.GetType().GetMethod("PostCtor", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if ((postCtorMethod != null))
            {
                System.Object resultFromPostCtor = postCtorMethod.Invoke(this, null);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public WELMEVEX.Core.Poco.ObjectState State
        {
            get
            {
                return this.ChangeTracker.State;
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=99)]
        public WELMEVEX.Core.Poco.PocoMetadata Metadata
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
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Collections.Generic.Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if ((_extendedColumns == null))
                {
                    _extendedColumns = new System.Collections.Generic.Dictionary<string, object>();
                }
                return _extendedColumns;
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    if ((this.ChangeTracker.ChangeTrackingEnabled && (this.ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added)))
                    {
                        throw new System.InvalidOperationException("Id");
                    }
                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public long TimeStamp
        {
            get
            {
                return this._timeStamp;
            }
            set
            {
                if ((this._timeStamp != value))
                {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this._timeStamp);
                    this._timeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Nullable<System.Guid> WeeklyReportAccountingSetupId
        {
            get
            {
                return this._weeklyReportAccountingSetupId;
            }
            set
            {
                if ((this._weeklyReportAccountingSetupId != value))
                {
                    this.ChangeTracker.RecordOriginalValue("WeeklyReportAccountingSetupId", this._weeklyReportAccountingSetupId);
                    if ((this.IsDeserializing == false))
                    {
                        if ((this.WeeklyReportAccountingSetup != null))
                        {
                            if ((this.WeeklyReportAccountingSetup.Id != value))
                            {
                                this.WeeklyReportAccountingSetup = null;
                            }
                        }
                    }
                    this._weeklyReportAccountingSetupId = value;
                    this.OnPropertyChanged("WeeklyReportAccountingSetupId");
                }
            }
        }

        [WELMEVEX.Core.Validation.Validators.GuidValidatorAttribute(Ruleset="Graph")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Guid PaymentModeId
        {
            get
            {
                return this._paymentModeId;
            }
            set
            {
                if ((this._paymentModeId != value))
                {
                    this.ChangeTracker.RecordOriginalValue("PaymentModeId", this._paymentModeId);
                    if ((this.IsDeserializing == false))
                    {
                        if ((this.PaymentMode != null))
                        {
                            if ((this.PaymentMode.Id != value))
                            {
                                this.PaymentMode = null;
                            }
                        }
                    }
                    this._paymentModeId = value;
                    this.OnPropertyChanged("PaymentModeId");
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public decimal Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                if ((this._amount != value))
                {
                    this._amount = value;
                    this.OnPropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public PaymentMode PaymentMode
        {
            get
            {
                return this._paymentMode;
            }
            set
            {
                if ((this._paymentMode != value))
                {
                    var previousValue = this._paymentMode;
                    this._paymentMode = value;
                    FixupPaymentMode(previousValue);
                    OnNavigationPropertyChanged("PaymentMode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public WeeklyReportAccountingSetup WeeklyReportAccountingSetup
        {
            get
            {
                return this._weeklyReportAccountingSetup;
            }
            set
            {
                if ((this._weeklyReportAccountingSetup != value))
                {
                    var previousValue = this._weeklyReportAccountingSetup;
                    this._weeklyReportAccountingSetup = value;
                    FixupWeeklyReportAccountingSetup(previousValue);
                    OnNavigationPropertyChanged("WeeklyReportAccountingSetup");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (((this.ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added) 
                        && (this.ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Deleted)))
            {
                this.ChangeTracker.State = WELMEVEX.Core.Poco.ObjectState.Modified;
            }
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                // Do an Interlocked.CompareExchange so that the read of
                // PropertyChanged and the corresponding write are atomic
                // (interlocked against other CompareExchange calls)
                System.ComponentModel.PropertyChangedEventHandler originalHandler = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler desiredHandler;
                
                do
                {
                    desiredHandler = originalHandler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(desiredHandler, value);
                    originalHandler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, newHandler, desiredHandler);
                }
                while ((originalHandler != desiredHandler));
            }
            remove
            {
                // Do an Interlocked.CompareExchange so that the read of
                // PropertyChanged and the corresponding write are atomic
                // (interlocked against other CompareExchange calls)
                System.ComponentModel.PropertyChangedEventHandler originalHandler = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler desiredHandler;
                
                do
                {
                    desiredHandler = originalHandler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(desiredHandler, value);
                    originalHandler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, newHandler, desiredHandler);
                }
                while ((originalHandler != desiredHandler));
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public WELMEVEX.Core.Poco.ObjectChangeTracker ChangeTracker
        {
            get
            {
                if ((this._changeTracker == null))
                {
                    this._changeTracker = new WELMEVEX.Core.Poco.ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this._changeTracker;
            }
            set
            {
                if ((this._changeTracker != null))
                {
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this._changeTracker = value;
                if ((this._changeTracker != null))
                {
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, WELMEVEX.Core.Poco.ObjectStateChangingEventArgs e)
        {
            if ((e.NewState == WELMEVEX.Core.Poco.ObjectState.Deleted))
            {
                this.ClearNavigationProperties();
            }
        }
        
        private bool _isDeserializing;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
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

        [System.Runtime.Serialization.OnDeserializing()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        private bool _isSerializing;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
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

        [System.Runtime.Serialization.OnSerializing()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            this.IsSerializing = true;
        }

        [System.Runtime.Serialization.OnSerialized()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            this.IsSerializing = false;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        protected virtual void ClearNavigationProperties()
        {
            this.PaymentMode = null;
            this.WeeklyReportAccountingSetup = null;
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupPaymentMode(PaymentMode previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((this.PaymentMode != null))
            {
                this.PaymentModeId = this.PaymentMode.Id;
            }
            else
            {
                this.PaymentModeId = System.Guid.Empty;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if ((this.ChangeTracker.OriginalValues.ContainsKey("PaymentMode") 
                            && (this.ChangeTracker.OriginalValues["PaymentMode"] == this.PaymentMode)))
                {
                    this.ChangeTracker.OriginalValues.Remove("PaymentMode");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("PaymentMode", previousValue);
                }
                if ((this.PaymentMode != null))
                {
                    if ((this.PaymentMode.ChangeTracker.ChangeTrackingEnabled == false))
                    {
						WELMEVEX.Core.Poco.ObjectWithChangeTrackerExtensions.StartTracking((WELMEVEX.Core.Poco.IObjectWithChangeTracker)this.PaymentMode);
                    }
                }
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupWeeklyReportAccountingSetup(WeeklyReportAccountingSetup previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((previousValue != null))
            {
                if (previousValue.WeeklyReportOnHoldPayments.Contains(this))
                {
                    previousValue.WeeklyReportOnHoldPayments.Remove(this);
                }
            }
            if ((this.WeeklyReportAccountingSetup != null))
            {
                if ((this.WeeklyReportAccountingSetup.WeeklyReportOnHoldPayments.Contains(this) == false))
                {
                    this.WeeklyReportAccountingSetup.WeeklyReportOnHoldPayments.Add(this);
                }
                this.WeeklyReportAccountingSetupId = this.WeeklyReportAccountingSetup.Id;
            }
            else if ((skipKeys == false))
            {
                this.WeeklyReportAccountingSetupId = null;
            }
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if ((this.ChangeTracker.OriginalValues.ContainsKey("WeeklyReportAccountingSetup") 
                            && (this.ChangeTracker.OriginalValues["WeeklyReportAccountingSetup"] == this.WeeklyReportAccountingSetup)))
                {
                    this.ChangeTracker.OriginalValues.Remove("WeeklyReportAccountingSetup");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("WeeklyReportAccountingSetup", previousValue);
                }
                if ((this.WeeklyReportAccountingSetup != null))
                {
                    if ((this.WeeklyReportAccountingSetup.ChangeTracker.ChangeTrackingEnabled == false))
                    {
						WELMEVEX.Core.Poco.ObjectWithChangeTrackerExtensions.StartTracking((WELMEVEX.Core.Poco.IObjectWithChangeTracker)this.WeeklyReportAccountingSetup);
                    }
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return WELMEVEX.Core.Poco.IPocoExtension.Validate(this, null, WELMEVEX.Core.Poco.IPocoExtension.GetAllRulesets(this));
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public string SearchQuery
        {
            get
            {
                return "SearchWeeklyReportOnHoldPayments";
            }
        }
    }
}
