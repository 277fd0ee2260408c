namespace WELMEVEX.Galvitix.PocoContext {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(APAccountingSetup))]
    [KnownType(typeof(ControlAccount))]
    public class APControlAccount: global::WELMEVEX.Core.Poco.IObjectWithChangeTracker, global::WELMEVEX.Core.Poco.IPoco
	,ISearchable, INotifyPropertyChanged
    {
				
        #region Constructors

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public APControlAccount()
		{			
			this.id = Guid.NewGuid();
			MethodInfo createExtendedPropertiesMethod =
				this.GetType().GetMethod("CreateExtendedProperties", BindingFlags.Instance | BindingFlags.Public);
			if (createExtendedPropertiesMethod != null)
			{
				var result = createExtendedPropertiesMethod.Invoke(this, null);
			}
				}
        #endregion
		
        #region Object State
        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State 
		{
			get { return this.ChangeTracker.State; }		
		}
        #endregion
		
		
        #region Metadata
		[ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata { get; set; }

		[ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (this.extendedColumns == null)
                {
                    this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }
		
        [DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> extendedColumns;		
        #endregion
		


        #region Primitive Properties

		[ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid Id
        {
            get { return id; }
            set
            {
				if (id != value)
                {
					if (this.ChangeTracker.ChangeTrackingEnabled && this.ChangeTracker.State != ObjectState.Added)
                    {
						throw new InvalidOperationException("Primary Key Property cannot be set when the Poco is being tracked or has been tracked.");
					}
					this.id = value;
					this.OnPropertyChanged("Id");
				}
            }
        }
		private System.Guid id;

		[ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public long TimeStamp
        {
            get { return timeStamp; }
            set
            {
				if (this.timeStamp != value)
                {
					this.ChangeTracker.RecordOriginalValue("TimeStamp", this.timeStamp);
					this.timeStamp = value;
					this.OnPropertyChanged("TimeStamp");
				}
            }
        }
		private long timeStamp;

		[ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset="Graph")]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid APAccountingSetupId
        {
            get { return aPAccountingSetupId; }
            set
            {
				if (this.aPAccountingSetupId != value)
                {
					this.ChangeTracker.RecordOriginalValue("APAccountingSetupId", this.aPAccountingSetupId);
					if (!IsDeserializing)
                    {
						if (this.APAccountingSetup != null)
                        {
							if (this.APAccountingSetup.Id != value)
                            {
								this.APAccountingSetup = null;
							}
						}
					}
					this.aPAccountingSetupId = value;
					this.OnPropertyChanged("APAccountingSetupId");
				}
            }
        }
		private System.Guid aPAccountingSetupId;

		[ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [GuidValidator(Ruleset="Graph")]
        [DataMember(EmitDefaultValue = false)]
        public System.Guid ControlAccountId
        {
            get { return controlAccountId; }
            set
            {
				if (this.controlAccountId != value)
                {
					this.ChangeTracker.RecordOriginalValue("ControlAccountId", this.controlAccountId);
					if (!IsDeserializing)
                    {
						if (this.ControlAccount != null)
                        {
							if (this.ControlAccount.Id != value)
                            {
								this.ControlAccount = null;
							}
						}
					}
					this.controlAccountId = value;
					this.OnPropertyChanged("ControlAccountId");
				}
            }
        }
		private System.Guid controlAccountId;

        #endregion
        #region Navigation Properties



        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public APAccountingSetup APAccountingSetup
        {
            get { return aPAccountingSetup; }
            set
            {
				if (this.aPAccountingSetup != value)
                {
					var previousValue = this.aPAccountingSetup;
					this.aPAccountingSetup = value;
					FixupAPAccountingSetup(previousValue);
					OnNavigationPropertyChanged("APAccountingSetup");
				}
            }
        }
		private APAccountingSetup aPAccountingSetup;

		[ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public ControlAccount ControlAccount
        {
            get { return controlAccount; }
            set
            {
				if (this.controlAccount != value)
                {
					var previousValue = this.controlAccount;
					this.controlAccount = value;
					FixupControlAccount(previousValue);
					OnNavigationPropertyChanged("ControlAccount");
				}
            }
        }
		private ControlAccount controlAccount;

        #endregion
		
        #region ChangeTracking

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        protected virtual void OnPropertyChanged(String propertyName)
        {
			if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
            {
				this.ChangeTracker.State = ObjectState.Modified;
			}
			if (_propertyChanged != null)
            { 
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName)); 
			}	

        }

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
			if (this._propertyChanged != null)
            { 
				this._propertyChanged(this, new PropertyChangedEventArgs(propertyName)); 
			}
        }
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
          add
          {
            _propertyChanged = (PropertyChangedEventHandler)Delegate.Combine(_propertyChanged, value);
          }
          remove
          {
            _propertyChanged = (PropertyChangedEventHandler)Delegate.Remove(_propertyChanged, value);
          }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        [DataMember(EmitDefaultValue = false)]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
				if (this.objectChangeTracker == null)
                {
					this.objectChangeTracker = new ObjectChangeTracker();
					this.objectChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}

				return this.objectChangeTracker;
			}
			set
            {
				if (this.objectChangeTracker != null)
                {
					this.objectChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}

				this.objectChangeTracker = value;
				
				if (this.objectChangeTracker != null)
                {
				    this.objectChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}

			}
        }
		private ObjectChangeTracker objectChangeTracker;

		[ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				this.ClearNavigationProperties();
			}
		}

		[ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get; private set; }

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}			

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get; private set; }

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage()]
        protected virtual void ClearNavigationProperties()
        {
            this.APAccountingSetup = null;
            this.ControlAccount = null;
        }
        #endregion
		

        #region Association Fixup

		[ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupAPAccountingSetup(APAccountingSetup previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                if (previousValue.APControlAccounts.Contains(this))
                {
                    previousValue.APControlAccounts.Remove(this);
                }
            }
            if (this.APAccountingSetup != null)
            {
                if (!this.APAccountingSetup.APControlAccounts.Contains(this))
                {
                    this.APAccountingSetup.APControlAccounts.Add(this);
                }
                APAccountingSetupId = this.APAccountingSetup.Id;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("APAccountingSetup")
                    && this.ChangeTracker.OriginalValues["APAccountingSetup"] == this.APAccountingSetup)
                {
                    this.ChangeTracker.OriginalValues.Remove("APAccountingSetup");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("APAccountingSetup", previousValue);
                }

                if (this.APAccountingSetup != null && !this.APAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.APAccountingSetup.StartTracking();
                }
            }
        }

		[ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupControlAccount(ControlAccount previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.ControlAccount != null)
            {
                this.ControlAccountId = this.ControlAccount.Id;
            }
            else
            {
                this.ControlAccountId = Guid.Empty;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("ControlAccount")
                    && this.ChangeTracker.OriginalValues["ControlAccount"] == this.ControlAccount)
                {
                    this.ChangeTracker.OriginalValues.Remove("ControlAccount");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("ControlAccount", previousValue);
                }

                if (this.ControlAccount != null && !this.ControlAccount.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.ControlAccount.StartTracking();
                }
            }
        }
        #endregion
		
        #region Validation

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		{
			return IPocoExtension.Validate(this, null, IPocoExtension.GetAllRulesets(this));
		}

        #endregion

		#region Search

        [ExcludeFromCodeCoverage()]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
	        get { return @""; }
        }

        #endregion

    }
}
