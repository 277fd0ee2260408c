using static A.c727c76cf04b6a21b52b4b5b3de1b2ade;
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Core.Common.Utils;
using System.Reflection;
using System.Resources;
using WELMEVEX.Core.Poco;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Properties;
using WELMEVEX.Core.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Metrics;

namespace WELMEVEX.Galvitix.PocoContext
{
    public class ContextIdentity : IContextIdentity
    {
        #region Constructors

        public ContextIdentity()
        {
        }

        #endregion

        #region IContextIdentity Members

        /// <summary>
        /// Gets the value for the IContextIdentity
        /// </summary>
        public string GetContextName()
        {
            return c24104a0c3ca7037847ba6030162bea41(1578423);
        }

        /// <summary>
        /// Gets the value for the IContextIdentity
        /// </summary>
        public string GetProvider()
        {
            return c24104a0c3ca7037847ba6030162bea41(1633559);
        }

        /// <summary>
        /// Gets the value for the IContextIdentity
        /// </summary>
        public string GetModelName()
        {
            return c24104a0c3ca7037847ba6030162bea41(1633602);
        }

        /// <summary>
        /// Gets the value for the IContextIdentity
        /// </summary>
        public string GetDatabaseName()
        {
            return String.Empty;
        }

        #endregion
    }

    /// <summary>
    ///  
    ///  Holds you Entity definition
    ///  
    ///</summary>
    [KnownType(typeof(Account))]
    [DataContract(IsReference = true)]
    public partial class ControlAccount : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Constructors

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ControlAccount()
        {
            this._Id = Guid.NewGuid();
            MethodInfo initializeMethod = GetType().GetMethod(c24104a0c3ca7037847ba6030162bea41(1579635), BindingFlags.Instance | BindingFlags.Public);
            if (initializeMethod != null)
            {
                initializeMethod.Invoke(this, null);
            }
        }

        #endregion

        #region Scalar Properties

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                return this.ChangeTracker.State;
            }
        }

        private PocoMetadata _metadata;

        [DataMember(EmitDefaultValue = false, Order = 99)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public System.Collections.Generic.Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (this.extendedColumns == null)
                {
                    this.extendedColumns = new System.Collections.Generic.Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }

        /// <summary>
        /// Gets the SearchQuery for the ISearchable
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get { return c24104a0c3ca7037847ba6030162bea41(1633640); }
        }
        #endregion

        #region Primitive Properties

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid Id // Id (Primary key)
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (this.ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException(c24104a0c3ca7037847ba6030162bea41(1580090));
                        }
                    }

                    this._Id = value;
                    OnPropertyChanged(c24104a0c3ca7037847ba6030162bea41(1579152));
                }
            }
        }
        private Guid _Id;

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get
            {
                return this._TimeStamp;
            }
            set
            {
                if (this._TimeStamp != value)
                {
                    this.ChangeTracker.RecordOriginalValue(c24104a0c3ca7037847ba6030162bea41(1579157), (long)this._TimeStamp);
                    this._TimeStamp = value;
                    OnPropertyChanged(c24104a0c3ca7037847ba6030162bea41(1579157));
                }
            }
        }
        private long _TimeStamp;

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorControlAccountTypeLength_"), NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorControlAccountTypeLength_")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                if (this._Type != value)
                {
                    this._Type = value;
                    OnPropertyChanged(c24104a0c3ca7037847ba6030162bea41(1580783));
                }
            }
        }
        private string _Type;

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorControlAccountLedgerLength_"), NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorControlAccountLedgerLength_")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string Ledger
        {
            get
            {
                return this._Ledger;
            }
            set
            {
                if (this._Ledger != value)
                {
                    this._Ledger = value;
                    OnPropertyChanged(c24104a0c3ca7037847ba6030162bea41(1587852));
                }
            }
        }
        private string _Ledger;

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public bool IsWarningOn
        {
            get
            {
                return this._IsWarningOn;
            }
            set
            {
                if (this._IsWarningOn != value)
                {
                    this._IsWarningOn = value;
                    OnPropertyChanged(c24104a0c3ca7037847ba6030162bea41(1633617));
                }
            }
        }
        private bool _IsWarningOn;

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset = "Graph")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Guid AccountId
        {
            get
            {
                return this._AccountId;
            }
            set
            {
                if (this._AccountId != value)
                {
                    this.ChangeTracker.RecordOriginalValue(c24104a0c3ca7037847ba6030162bea41(1582731), (Guid)this._AccountId);
                    if (!IsDeserializing)
                    {
                        if (this.Account != null)
                        {
                            if (this.Account.Id != value)
                            {
                                this.Account = null;
                            }
                        }
                    }
                    this._AccountId = value;
                    OnPropertyChanged(c24104a0c3ca7037847ba6030162bea41(1582731));
                }
            }
        }
        private Guid _AccountId;

        #endregion
        #region Navigation Properties

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Account Account
        {
            get
            {
                return this._Account;
            }
            set
            {
                if (!ReferenceEquals(this._Account, value))
                {
                    var previousValue = this._Account;
                    this._Account = value;
                    this.FixupAccount(previousValue);
                    OnNavigationPropertyChanged(c24104a0c3ca7037847ba6030162bea41(1582836));
                }
            }
        }
        private Account _Account;

        #endregion
        #region Change Tracking
        #region INotifyPropertyChanged Members

        private event PropertyChangedEventHandler _propertyChanged;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this._propertyChanged += value;
            }
            remove
            {
                this._propertyChanged -= value;
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.ChangeTracker.State != ObjectState.Added
                && this.ChangeTracker.State != ObjectState.Deleted)
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if (this._propertyChanged != null)
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (this._propertyChanged != null)
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
        private ObjectChangeTracker _changeTracker;

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (this._changeTracker == null)
                {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
                }
                return this._changeTracker;
            }
            set
            {
                if (this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this._changeTracker = value;
                if (this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is the poco is being deserialized.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is the poco being deserialized; otherwise, <c>false</c>.
        /// </value>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs when the Poco is starting deserialization.
        /// </summary>
        /// <param name="context">The context.</param>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        /// <summary>
        /// Runs when the Poco has completed deserialization.
        /// </summary>
        /// <param name="context">The context.</param>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is the poco is being serialized.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is the poco being serialized; otherwise, <c>false</c>.
        /// </value>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get;
            private set;
        }

        /// <summary>
        /// Runs when the Poco is being serialized.
        /// </summary>
        /// <param name="context">The context.</param>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }

        /// <summary>
        /// Runs when the Poco has been serialized.
        /// </summary>
        /// <param name="context">The context.</param>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }

        /// <summary>
        /// Removes the identity and value holder.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            this.Account = null;
        }

        #region Association Fixup

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupAccount(Account previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (this.Account != null)
            {
                this.AccountId = this.Account.Id;
            }
            else
            {
                this.AccountId = Guid.Empty;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey(c24104a0c3ca7037847ba6030162bea41(1582836))
                    && ReferenceEquals(this.ChangeTracker.OriginalValues[c24104a0c3ca7037847ba6030162bea41(1582836)], this.Account))
                {
                    this.ChangeTracker.OriginalValues.Remove(c24104a0c3ca7037847ba6030162bea41(1582836));
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue(c24104a0c3ca7037847ba6030162bea41(1582836), previousValue);
                }
                if (this.Account != null && !this.Account.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Account.StartTracking();
                }
            }
        }

        #endregion
        #endregion
        #region Poco Specific
        #region Linq Validation methods
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            var rulesets = this.GetAllRulesets();
            return this.Validate(null, rulesets);
        }
        #endregion
        #endregion
    }
    /// <summary>
    /// Exposes the ControlAccountType SysEnument as DisplayType.
    /// </summary>
    public partial class ControlAccount
    {
        public SysEnumPair DisplayType
        {
             get { return SysEnumBase<ControlAccountType>.Items.FirstOrDefault(item => item.WorkingValue == this.Type); }
        }

        /// <summary>
        /// Exposes the Ledger SysEnument as DisplayLedger.
        /// </summary>
        public SysEnumPair DisplayLedger
        {
            get { return SysEnumBase<Ledger>.Items.FirstOrDefault(item => item.WorkingValue == this.Ledger); }
        }
    }
}
