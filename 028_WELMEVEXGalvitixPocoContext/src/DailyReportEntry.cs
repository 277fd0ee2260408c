namespace WELMEVEX.Galvitix.PocoContext {
    using System;
    using System.ComponentModel;
    using System.Collections.Generic ;
    using System.Collections.ObjectModel;
    using System.Linq;
    using WELMEVEX.Core.Poco ;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation ;
    using WELMEVEX.Core.Validation.Validators ;
    [
    System.Runtime.Serialization.KnownType(typeof(WELMEVEX.Galvitix.PocoContext.DailyReportAccountingSetup))
    ,System.Runtime.Serialization.KnownType(typeof(WELMEVEX.Galvitix.PocoContext.AREntry))
    ]
    [System.Runtime.Serialization.DataContract(IsReference=true)]
    public class DailyReportEntry : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged {
        private System.Guid _Id ;
        private long _TimeStamp ;
        private System.Guid _AREntryId ;
        private System.Nullable<System.Guid> _DailyReportAccountingSetupId ;
        private AREntry _AREntry ;
        private DailyReportAccountingSetup _DailyReportAccountingSetup ;
        private PropertyChangedEventHandler _PropertyChanged ;
        private ObjectChangeTracker _ChangeTracker ;

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public DailyReportEntry(){
            this._Id = System.Guid.NewGuid() ;

            System.Reflection.MethodInfo partialOnCreate = this.GetType().GetMethod("OnCreate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            
            if (partialOnCreate != null) {
                partialOnCreate.Invoke(this, null);
            }
        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public WELMEVEX.Core.Poco.ObjectState State { 
            get {
                return this.ChangeTracker.State;
            }
        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, Order=99)]
        public WELMEVEX.Core.Poco.PocoMetadata Metadata{ 
            get ;
            set ;
        }
#pragma warning disable 0169
        [DataMemberAttribute(EmitDefaultValue = false)]
        private System.Collections.Generic.Dictionary<string, object> extendedColumns;
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Collections.Generic.Dictionary<string, object> ExtendedColumns {
            get {
                if (this.extendedColumns == null) {
                    this.extendedColumns = new System.Collections.Generic.Dictionary<string, object>();
                }
                return this.extendedColumns ;
            }
        }
#pragma warning restore 0169
        [DataMemberAttribute(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid Id 
        {

            get { return this._Id ;  }
            set 
            { 
               if (this._Id != value) {
      			if (this.ChangeTracker.ChangeTrackingEnabled && this.ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added) {
      				throw new System.InvalidOperationException( "Cannot Change PrimaryKey" ) ;
      			}
                    this._Id = value ;

                    this.OnPropertyChanged("Id");
               }
            }
        }
        [DataMemberAttribute(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long TimeStamp 
        {

            get { return this._TimeStamp ;  }
            set 
            { 
               if (this._TimeStamp != value) {
                   this.ChangeTracker.RecordOriginalValue("TimeStamp", this._TimeStamp);
                   this._TimeStamp = value ;

                   this.OnPropertyChanged("TimeStamp");
               }
            }
        }
        [WELMEVEX.Core.Validation.Validators.GuidValidatorAttribute(Ruleset="Graph")]
        [DataMemberAttribute(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Guid AREntryId 
        {

            get { return this._AREntryId ;  }
            set 
            { 
               if (this._AREntryId != value) {
                   this.ChangeTracker.RecordOriginalValue("AREntryId", this._AREntryId);
                   if (!this.IsDeserializing) {
                      if (this.AREntry != null) {
                           if (this.AREntry.Id != value) { 
                               this.AREntry = null;
                           }
                        }
                   }
                   this._AREntryId = value ;

                   this.OnPropertyChanged("AREntryId");
               }
            }
        }
        [DataMemberAttribute(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Nullable<System.Guid> DailyReportAccountingSetupId 
        {

            get { return this._DailyReportAccountingSetupId ;  }
            set 
            { 
               if (this._DailyReportAccountingSetupId != value) {
                   this.ChangeTracker.RecordOriginalValue("DailyReportAccountingSetupId", this._DailyReportAccountingSetupId);
                   if (!this.IsDeserializing) {
                      if (this.DailyReportAccountingSetup != null) {
                           if (this.DailyReportAccountingSetup.Id != value) { 
                               this.DailyReportAccountingSetup = null;
                           }
                        }
                   }
                   this._DailyReportAccountingSetupId = value ;

                   this.OnPropertyChanged("DailyReportAccountingSetupId");
               }
			}
        }

#region Navigation Properties
        [DataMemberAttribute(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public AREntry AREntry
        {
            get { return this._AREntry; }
            set {
                if (!object.ReferenceEquals(this._AREntry, value))
                {
					var previousValue = this._AREntry;
					this._AREntry = value;
					FixupAREntry(previousValue);
					OnNavigationPropertyChanged("AREntry");
                }
            }
        }
        [DataMemberAttribute(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public DailyReportAccountingSetup DailyReportAccountingSetup
        {
            get { return this._DailyReportAccountingSetup; }
            set {
                if (!object.ReferenceEquals(this._DailyReportAccountingSetup, value))
                {
					var previousValue = this._DailyReportAccountingSetup;
					this._DailyReportAccountingSetup = value;
					FixupDailyReportAccountingSetup(previousValue);
					OnNavigationPropertyChanged("DailyReportAccountingSetup");
                }
            }
        }
#endregion 
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName) {
            if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted) {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if (_PropertyChanged != null) {
                _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName) {
            if (this._PropertyChanged != null) {
                this._PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add
            {
                PropertyChangedEventHandler recordPropertyChanged = this._PropertyChanged;
                PropertyChangedEventHandler comparand;
                do 
                {
                    comparand = recordPropertyChanged ;
                    PropertyChangedEventHandler combinedEventHandler = (PropertyChangedEventHandler)Delegate.Combine(comparand, value);
                    recordPropertyChanged = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, combinedEventHandler, comparand);
                } while (recordPropertyChanged != comparand);
            }
            remove 
            {
                PropertyChangedEventHandler recordPropertyChanged = this._PropertyChanged;
                PropertyChangedEventHandler comparand;
                do 
                {
                    comparand = recordPropertyChanged ;
                    PropertyChangedEventHandler removeEventHandler = (PropertyChangedEventHandler)Delegate.Remove(comparand, value);
                    recordPropertyChanged = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, removeEventHandler, comparand);
                } while (recordPropertyChanged != comparand);
            }    
        }
        [DataMemberAttribute(EmitDefaultValue=false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
        {
            get {
                if (this._ChangeTracker == null) {
                    this._ChangeTracker = new ObjectChangeTracker();
                    this._ChangeTracker.ObjectStateChanging+=_ChangeTracker_ObjectStateChanging;
                }          
                return this._ChangeTracker ;
            }
            set {
                if (this._ChangeTracker != null) {
                    this._ChangeTracker.ObjectStateChanging-=_ChangeTracker_ObjectStateChanging;
                }
                this._ChangeTracker = value ;
                if (this._ChangeTracker != null) {
                    this._ChangeTracker.ObjectStateChanging+=_ChangeTracker_ObjectStateChanging;
                }          
            }
        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void _ChangeTracker_ObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
            if (e.NewState == ObjectState.Deleted) {
                this.ClearNavigationProperties();
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }
#pragma warning disable 0169
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context) {
            this.IsDeserializing = true;
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context) {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true ;
            
        }
#pragma warning restore 0169
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }
        [OnSerializing]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context) {
            this.IsSerializing = true;
        }
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Runtime.Serialization.OnSerialized]
        public void OnSerializedMethod(StreamingContext context) {
            this.IsSerializing = false;

        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties() {
            this.AREntry = null;
            this.DailyReportAccountingSetup = null;
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupAREntry(AREntry previousValue) {
            if (this.IsDeserializing) {
                return;
            }

            if (this.AREntry != null)
            {
                this.AREntryId = this.AREntry.Id;
            }
            else if (!this.IsDeserializing)
            {
                this.AREntryId = System.Guid.Empty;
            }

           if (this.ChangeTracker.ChangeTrackingEnabled)
			{
			    if (this.ChangeTracker.OriginalValues.ContainsKey("AREntry")
			        && (this.ChangeTracker.OriginalValues["AREntry"] == this.AREntry))
			    {
			        this.ChangeTracker.OriginalValues.Remove("AREntry");
			    }
            	else
                {
                    this.ChangeTracker.RecordOriginalValue("AREntry", previousValue);
                }               
                if (this.AREntry != null && !this.AREntry.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.AREntry.StartTracking();
                }
			}
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupDailyReportAccountingSetup(DailyReportAccountingSetup previousValue, bool skipKeys = false) {
            if (this.IsDeserializing) {
                return;
            }

            if (previousValue != null && previousValue.DailyReportEntries.Contains(this))
            {
                ((Collection<DailyReportEntry>)previousValue.DailyReportEntries).Remove(this);
            }

            if (this.DailyReportAccountingSetup != null)
            {
                if (!this.DailyReportAccountingSetup.DailyReportEntries.Contains(this))
                {
                    ((Collection<DailyReportEntry>)this.DailyReportAccountingSetup.DailyReportEntries).Add(this);
                }

                this.DailyReportAccountingSetupId = this.DailyReportAccountingSetup.Id;
            }
            else if (!skipKeys)
            {
                this.DailyReportAccountingSetupId = null;
            }

           if (this.ChangeTracker.ChangeTrackingEnabled)
			{
			    if (this.ChangeTracker.OriginalValues.ContainsKey("DailyReportAccountingSetup")
			        && (this.ChangeTracker.OriginalValues["DailyReportAccountingSetup"] == this.DailyReportAccountingSetup))
			    {
			        this.ChangeTracker.OriginalValues.Remove("DailyReportAccountingSetup");
			    }
            	else
                {
                    this.ChangeTracker.RecordOriginalValue("DailyReportAccountingSetup", previousValue);
                }               
                if (this.DailyReportAccountingSetup != null && !this.DailyReportAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.DailyReportAccountingSetup.StartTracking();
                }
			}
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate() {
            var targetTypes = (System.Type[])null;
            var rulesets = this.GetAllRulesets();
            return this.Validate(targetTypes, rulesets);
        }

        #region ISearchable Members
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery {
            get {
                return @"";
            }
        }
        #endregion
    }
}
