using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using WELMEVEX.Core;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    ///     InventoryClosingReportBalance
    /// </summary>
    [KnownType(typeof (Account)), KnownType(typeof (InventoryClosingReportLine)),
     KnownType(typeof (InventoryClosingReport))]
    [DataContract(IsReference = true)]
    public class InventoryClosingReportBalance : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Extended Columns

        [DataMember(EmitDefaultValue = false)] private Dictionary<string, object> extendedColumns;

        /// <summary>
        ///     Gets a dictionary that contains extended columns
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
            get { return extendedColumns ?? (extendedColumns = new Dictionary<string, object>()); }
        }

        #endregion

        #region Primitive Properties

        private Guid _id;

        /// <summary>
        ///     Gets or sets the Id.
        /// </summary>
        /// <value>
        ///     The Id.
        /// </value>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                            throw new InvalidOperationException("Can't overwrite the key on a tracked object");
                    }

                    _id = value;

                    OnPropertyChanged("Id");
                }
            }
        }

        private long _timeStamp;

        /// <summary>
        ///     Gets or sets the TimeStamp.
        /// </summary>
        /// <value>
        ///     The TimeStamp.
        /// </value>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public long TimeStamp
        {
            get { return _timeStamp; }
            set
            {
                if (_timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);

                    _timeStamp = value;

                    OnPropertyChanged("TimeStamp");
                }
            }
        }

        private decimal _previousBalance;

        /// <summary>
        ///     Gets or sets the PreviousBalance.
        /// </summary>
        /// <value>
        ///     The PreviousBalance.
        /// </value>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public decimal PreviousBalance
        {
            get { return _previousBalance; }
            set
            {
                if (_previousBalance != value)
                {
                    _previousBalance = value;

                    OnPropertyChanged("PreviousBalance");
                }
            }
        }

        private Guid? _inventoryClosingReportId;

        /// <summary>
        ///     Gets or sets the InventoryClosingReportId.
        /// </summary>
        /// <value>
        ///     The InventoryClosingReportId.
        /// </value>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Guid? InventoryClosingReportId
        {
            get { return _inventoryClosingReportId; }
            set
            {
                if (_inventoryClosingReportId != value)
                {
                    ChangeTracker.RecordOriginalValue("InventoryClosingReportId", _inventoryClosingReportId);

                    if (!IsDeserializing)
                    {
                        if (InventoryClosingReport != null && InventoryClosingReport.Id != value)
                        {
                            InventoryClosingReport = null;
                        }
                    }

                    _inventoryClosingReportId = value;

                    OnPropertyChanged("InventoryClosingReportId");
                }
            }
        }

        private Guid _accountId;

        /// <summary>
        ///     Gets or sets the AccountId.
        /// </summary>
        /// <value>
        ///     The AccountId.
        /// </value>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Guid AccountId
        {
            get { return _accountId; }
            set
            {
                if (_accountId != value)
                {
                    ChangeTracker.RecordOriginalValue("AccountId", _accountId);

                    if (!IsDeserializing)
                    {
                        if (Account != null && Account.Id != value)
                        {
                            Account = null;
                        }
                    }

                    _accountId = value;

                    OnPropertyChanged("AccountId");
                }
            }
        }

        #endregion

        #region Navigation Properties

        private Account _account;

        /// <summary>
        ///     Gets or sets the Account.
        /// </summary>
        /// <value>
        ///     The Account.
        /// </value>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Account Account
        {
            get { return _account; }
            set
            {
                if (!ReferenceEquals(_account, value))
                {
                    var previousValue = _account;
                    _account = value;
                    FixupAccount(previousValue);
                    OnNavigationPropertyChanged("Account");
                }
            }
        }

        private InventoryClosingReport _inventoryClosingReport;

        /// <summary>
        ///     Gets or sets the InventoryClosingReport.
        /// </summary>
        /// <value>
        ///     The InventoryClosingReport.
        /// </value>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public InventoryClosingReport InventoryClosingReport
        {
            get { return _inventoryClosingReport; }
            set
            {
                if (!ReferenceEquals(_inventoryClosingReport, value))
                {
                    var previousValue = _inventoryClosingReport;
                    _inventoryClosingReport = value;
                    FixupInventoryClosingReport(previousValue);
                    OnNavigationPropertyChanged("InventoryClosingReport");
                }
            }
        }

        private TrackableCollection<InventoryClosingReportLine> _inventoryClosingReportLines;

        /// <summary>
        ///     Gets or sets the InventoryClosingReportLines.
        /// </summary>
        /// <value>
        ///     The InventoryClosingReportLines.
        /// </value>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof (InventoryClosingReportLine), Ruleset = "Graph")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public TrackableCollection<InventoryClosingReportLine> InventoryClosingReportLines
        {
            get
            {
                if (_inventoryClosingReportLines == null)
                {
                    _inventoryClosingReportLines = new TrackableCollection<InventoryClosingReportLine>();
                    _inventoryClosingReportLines.CollectionChanged += FixupInventoryClosingReportLines;
                }
                return _inventoryClosingReportLines;
            }
            set
            {
                if (!ReferenceEquals(_inventoryClosingReportLines, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException(
                            "Cannot set 'InventoryClosingReportLines' because change tracking is enabled on 'InventoryClosingReportBalance', and 'InventoryClosingReportLines' is a collection.  Consider using InventoryClosingReportLines.Attach(...) or InventoryClosingReportLines.Load(...) to synchronize the collection while preserving change tracking or call InventoryClosingReportLines.ApplyChanges(...) to replace the collection and track the changes.");
                    }

                    if (_inventoryClosingReportLines != null)
                    {
                        _inventoryClosingReportLines.CollectionChanged -= FixupInventoryClosingReportLines;
                    }
                    _inventoryClosingReportLines = value;
                    if (_inventoryClosingReportLines != null)
                    {
                        _inventoryClosingReportLines.CollectionChanged += FixupInventoryClosingReportLines;
                    }
                    OnNavigationPropertyChanged("InventoryClosingReportLines");
                }
            }
        }

        #endregion

        #region ChangeTracking

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { propertyChanged += value; }
            remove { propertyChanged -= value; }
        }

        /// <summary>
        ///     Gets the <see cref="ObjectState" /> for this object.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        private ObjectChangeTracker _changeTracker;

        /// <summary>
        ///     Gets or sets the <see cref="ObjectChangeTracker" /> for this object.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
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

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion

        #region Serialization

        [OnDeserializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }


        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected Boolean IsSerializing { get; private set; }

        [OnSerializing]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [OnSerialized]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            Account = null;
            InventoryClosingReport = null;
            InventoryClosingReportLines.Clear();
        }

        #endregion

        #region Association Fixup

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void FixupAccount(Account previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Account != null)
            {
                AccountId = Account.Id;
            }
            else
            {
                AccountId = Guid.Empty;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Account")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Account"], Account))
                {
                    ChangeTracker.OriginalValues.Remove("Account");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Account", previousValue);
                }
                if (Account != null)
                {
                    if (!Account.ChangeTracker.ChangeTrackingEnabled)
                    {
                        Account.StartTracking();
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void FixupInventoryClosingReport(InventoryClosingReport previousValue, Boolean skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.InventoryClosingReportBalances.Contains(this))
            {
                previousValue.InventoryClosingReportBalances.Remove(this);
            }

            if (InventoryClosingReport != null)
            {
                if (!InventoryClosingReport.InventoryClosingReportBalances.Contains(this))
                {
                    InventoryClosingReport.InventoryClosingReportBalances.Add(this);
                }

                InventoryClosingReportId = InventoryClosingReport.Id;
            }
            else if (!skipKeys)
            {
                InventoryClosingReportId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("InventoryClosingReport")
                    && ReferenceEquals(ChangeTracker.OriginalValues["InventoryClosingReport"], InventoryClosingReport))
                {
                    ChangeTracker.OriginalValues.Remove("InventoryClosingReport");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("InventoryClosingReport", previousValue);
                }
                if (InventoryClosingReport != null)
                {
                    if (!InventoryClosingReport.ChangeTracker.ChangeTrackingEnabled)
                    {
                        InventoryClosingReport.StartTracking();
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void FixupInventoryClosingReportLines(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (InventoryClosingReportLine item in e.NewItems)
                {
                    item.InventoryClosingReportBalance = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("InventoryClosingReportLines", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (InventoryClosingReportLine item in e.OldItems)
                {
                    if (ReferenceEquals(item.InventoryClosingReportBalance, this))
                    {
                        item.InventoryClosingReportBalance = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("InventoryClosingReportLines", item);
                    }
                }
            }
        }

        #endregion

        #region Validation

        /// <summary>
        ///     Validates this instance.
        /// </summary>
        /// <returns></returns>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }
        #endregion
        #region SearchQuery

        /// <summary>
        ///     Gets Search Query
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return @"
Select IR.ID FROM [dbo].[IL00099] As IR
INNER JOIN [Acomba].[INVENTORY_CLOSING_REPORT_LINE] As IRL on IRL.ID = IR.ID
INNER JOIN [Acomba].[ACCOUNT] As ACT on ACT.NUAC = IR.NUACBL Where IRL.INVENTORY_CLOSING_ID = @InventoryClosingReportId ";
            }
        }

        #endregion
        private PocoMetadata metadata;
        private PropertyChangedEventHandler propertyChanged;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        public PocoMetadata Metadata
        {
            get { return metadata; }
            set { metadata = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public InventoryClosingReportBalance()
        {
            _id = Guid.NewGuid();
            var ctorMethod = GetType().GetMethod("OnCreated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (ctorMethod != null)
            {
                ctorMethod.Invoke(this, null);
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected Boolean IsDeserializing { get; private set; }
    }
}
