using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
	[DataContract(IsReference = true)]
	[KnownType(typeof(DailyReportCash))]
	[KnownType(typeof(DailyReportReceipt))]
	[KnownType(typeof(DailyReportSettlement))]
	[KnownType(typeof(ARAccountingSetup))]
	[KnownType(typeof(DailyReport))]
	[KnownType(typeof(DailyReportEntry))]
	public class DailyReportAccountingSetup : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		private PocoMetadata _metadata;
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> _extendedColumns;
		private Guid _Id;
		private Int64 _TimeStamp;
		private decimal _ARBalance;
		private decimal _DepositsBalance;
		private decimal _ReceiptsBalance;
		private Guid _ARAccountingSetupId;
		private Guid _DailyReportId;
		private ARAccountingSetup _ARAccountingSetup;
		private DailyReport _DailyReport;
		private TrackableCollection<DailyReportEntry> _DailyReportEntries;
		private TrackableCollection<DailyReportReceipt> _DailyReportReceipts;
		private TrackableCollection<DailyReportSettlement> _DailyReportSettlements;
		private TrackableCollection<DailyReportCash> _DailyReportCashes;
		private PropertyChangedEventHandler _propertyChanged;
		private ObjectChangeTracker _changeTracker;

        [ExcludeFromCodeCoverage]
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public DailyReportAccountingSetup()
		{
			_Id = Guid.NewGuid();
			System.Reflection.MethodInfo method = this.GetType().GetMethod("UpdateExtendedColumns", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
			if (method != null)
			{
				object meVoid = method.Invoke(this, null);
			}
            
		}

        #region IObjectWithChangeTracker Members

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}

        #endregion

        #region IPOCO Members

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, Order = 99)]
		public PocoMetadata Metadata
		{
			get { return _metadata; }
			set { _metadata = value; }
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Dictionary<string, object> ExtendedColumns
		{
			get
			{
				if (_extendedColumns == null)
				{
					_extendedColumns = new Dictionary<string, object>();
				}

				return _extendedColumns;
			}
		}

        #endregion

        #region Primitive Properties

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public Guid Id
		{
			get { return _Id; }
			set
			{
				if (_Id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
						{
							throw new InvalidOperationException("Id cannot be changed.");
						}
					}

					_Id = value;
					OnPropertyChanged("Id");
				}
			}
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public Int64 TimeStamp
		{
			get { return _TimeStamp; }
			set
			{
				if (_TimeStamp != value)
				{
					ChangeTracker.RecordOriginalValue("TimeStamp", _TimeStamp);
					_TimeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorDailyReportARBalanceOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
		public decimal ARBalance
		{
			get { return _ARBalance; }
			set
			{
				if (_ARBalance != value)
				{
					_ARBalance = value;
					OnPropertyChanged("ARBalance");
				}
			}
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorDailyReportDepositsBalanceOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
		public decimal DepositsBalance
		{
			get { return _DepositsBalance; }
			set
			{
				if (_DepositsBalance != value)
				{
					_DepositsBalance = value;
					OnPropertyChanged("DepositsBalance");
				}
			}
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[RangeValidator(typeof(decimal), "-999999999999.999", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorDailyReportReceiptsBalanceOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
		public decimal ReceiptsBalance
		{
			get { return _ReceiptsBalance; }
			set
			{
				if (_ReceiptsBalance != value)
				{
					_ReceiptsBalance = value;
					OnPropertyChanged("ReceiptsBalance");
				}
			}
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[GuidValidator(Ruleset = "Graph")]
		public Guid ARAccountingSetupId
		{
			get { return _ARAccountingSetupId; }
			set
			{
				if (_ARAccountingSetupId != value)
				{
					ChangeTracker.RecordOriginalValue("ARAccountingSetupId", _ARAccountingSetupId);
					if (!IsDeserializing)
					{
						if (this.ARAccountingSetup != null && this.ARAccountingSetup.Id != value)
						{
							this.ARAccountingSetup = null;
						}
					}

					_ARAccountingSetupId = value;
					OnPropertyChanged("ARAccountingSetupId");
				}
			}
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[GuidValidator(Ruleset = "Graph")]
		public Guid DailyReportId
		{
			get { return _DailyReportId; }
			set
			{
				if (_DailyReportId != value)
				{
					ChangeTracker.RecordOriginalValue("DailyReportId", _DailyReportId);
					if (!IsDeserializing)
					{
						if (this.DailyReport != null && this.DailyReport.Id != value)
						{
							this.DailyReport = null;
						}
					}

					_DailyReportId = value;
					OnPropertyChanged("DailyReportId");
				}
			}
		}

        #endregion

        #region Navigation Properties

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public ARAccountingSetup ARAccountingSetup
		{
			get { return _ARAccountingSetup; }
			set
			{
				if (!ReferenceEquals(_ARAccountingSetup, value))
				{
					var previousValue = _ARAccountingSetup;
					_ARAccountingSetup = value;
					FixupARAccountingSetup(previousValue);
					OnNavigationPropertyChanged("ARAccountingSetup");
				}
			}
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public DailyReport DailyReport
		{
			get { return _DailyReport; }
			set
			{
				if (!ReferenceEquals(_DailyReport, value))
				{
					var previousValue = _DailyReport;
					_DailyReport = value;
					FixupDailyReport(previousValue);
					OnNavigationPropertyChanged("DailyReport");
				}
			}
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ObjectCollectionValidator(typeof(DailyReportEntry), Ruleset = "Graph")]
		public TrackableCollection<DailyReportEntry> DailyReportEntries
		{
			get
			{
				if (_DailyReportEntries == null)
				{
					_DailyReportEntries = new TrackableCollection<DailyReportEntry>();
					_DailyReportEntries.CollectionChanged += FixupDailyReportEntries;
				}
				return _DailyReportEntries;
			}
			set
			{
				if (!ReferenceEquals(_DailyReportEntries, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTrackingEnabled is true.");
					}

					if (_DailyReportEntries != null)
					{
						_DailyReportEntries.CollectionChanged -= FixupDailyReportEntries;
					}
					_DailyReportEntries = value;
					if (_DailyReportEntries != null)
					{
						_DailyReportEntries.CollectionChanged += FixupDailyReportEntries;
					}
					OnNavigationPropertyChanged("DailyReportEntries");
				}
			}
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ObjectCollectionValidator(typeof(DailyReportReceipt), Ruleset = "Graph")]
		public TrackableCollection<DailyReportReceipt> DailyReportReceipts
		{
			get
			{
				if (_DailyReportReceipts == null)
				{
					_DailyReportReceipts = new TrackableCollection<DailyReportReceipt>();
					_DailyReportReceipts.CollectionChanged += FixupDailyReportReceipts;
				}
				return _DailyReportReceipts;
			}
			set
			{
				if (!ReferenceEquals(_DailyReportReceipts, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTrackingEnabled is true.");
					}

					if (_DailyReportReceipts != null)
					{
						_DailyReportReceipts.CollectionChanged -= FixupDailyReportReceipts;
					}
					_DailyReportReceipts = value;
					if (_DailyReportReceipts != null)
					{
						_DailyReportReceipts.CollectionChanged += FixupDailyReportReceipts;
					}
					OnNavigationPropertyChanged("DailyReportReceipts");
				}
			}
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ObjectCollectionValidator(typeof(DailyReportSettlement), Ruleset = "Graph")]
		public TrackableCollection<DailyReportSettlement> DailyReportSettlements
		{
			get
			{
				if (_DailyReportSettlements == null)
				{
					_DailyReportSettlements = new TrackableCollection<DailyReportSettlement>();
					_DailyReportSettlements.CollectionChanged += FixupDailyReportSettlements;
				}
				return _DailyReportSettlements;
			}
			set
			{
				if (!ReferenceEquals(_DailyReportSettlements, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTrackingEnabled is true.");
					}

					if (_DailyReportSettlements != null)
					{
						_DailyReportSettlements.CollectionChanged -= FixupDailyReportSettlements;
					}
					_DailyReportSettlements = value;
					if (_DailyReportSettlements != null)
					{
						_DailyReportSettlements.CollectionChanged += FixupDailyReportSettlements;
					}
					OnNavigationPropertyChanged("DailyReportSettlements");
				}
			}
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ObjectCollectionValidator(typeof(DailyReportCash), Ruleset = "Graph")]
		public TrackableCollection<DailyReportCash> DailyReportCashes
		{
			get
			{
				if (_DailyReportCashes == null)
				{
					_DailyReportCashes = new TrackableCollection<DailyReportCash>();
					_DailyReportCashes.CollectionChanged += FixupDailyReportCashes;
				}
				return _DailyReportCashes;
			}
			set
			{
				if (!ReferenceEquals(_DailyReportCashes, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTrackingEnabled is true.");
					}

					if (_DailyReportCashes != null)
					{
						_DailyReportCashes.CollectionChanged -= FixupDailyReportCashes;
					}
					_DailyReportCashes = value;
					if (_DailyReportCashes != null)
					{
						_DailyReportCashes.CollectionChanged += FixupDailyReportCashes;
					}
					OnNavigationPropertyChanged("DailyReportCashes");
				}
			}
		}

        #endregion

        #region Change Tracking

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
		{
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}

        #endregion

        #region Deserialization Methods

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected Boolean IsDeserializing { get; private set; }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}

        #endregion

        #region Serialization Methods

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected Boolean IsSerializing { get; private set; }
		[OnSerializing]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}

        #endregion

        #region Association Fixup

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	    protected virtual void ClearNavigationProperties()
	    {
            this.ARAccountingSetup = null;
            this.DailyReport = null;
            this.DailyReportEntries.Clear();
            this.DailyReportReceipts.Clear();
            this.DailyReportSettlements.Clear();
            this.DailyReportCashes.Clear();

	    }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupARAccountingSetup(ARAccountingSetup previousValue)
		{
		    if (IsDeserializing) return;

		    if (this.ARAccountingSetup != null)
			{
			    this.ARAccountingSetupId = this.ARAccountingSetup.Id;
			}
			else
			{
                this.ARAccountingSetupId = Guid.Empty;
			}

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ARAccountingSetup") 
                    && (ChangeTracker.OriginalValues["ARAccountingSetup"] == this.ARAccountingSetup))
                {
                    // Restore the original value since the current
                    // value was determined to be equal after fixup.
                    ChangeTracker.OriginalValues.Remove("ARAccountingSetup");
                }
                else
                {
                    // Record the original value for concurrency checks.
                    ChangeTracker.RecordOriginalValue("ARAccountingSetup", previousValue);
                }

                if (this.ARAccountingSetup != null && !this.ARAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.ARAccountingSetup.StartTracking();
                }
            }
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupDailyReport(DailyReport previousValue)
		{
		    if (IsDeserializing) return;

            if (previousValue != null && previousValue.DailyReportAccountingSetups.Contains(this))
            {
                previousValue.DailyReportAccountingSetups.Remove(this);
            }

			if (this.DailyReport != null)
			{
			    if (!this.DailyReport.DailyReportAccountingSetups.Contains(this))
			    {
                    this.DailyReport.DailyReportAccountingSetups.Add(this);
			    }
			    this.DailyReportId = this.DailyReport.Id;
			}
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("DailyReport") 
                    && (ChangeTracker.OriginalValues["DailyReport"] == this.DailyReport))
                {
                    // Restore the original value since the current
                    // value was determined to be equal after fixup.
                    ChangeTracker.OriginalValues.Remove("DailyReport");
                }
                else
                {
                    // Record the original value for concurrency checks.
                    ChangeTracker.RecordOriginalValue("DailyReport", previousValue);
                }

                if (this.DailyReport != null && !this.DailyReport.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.DailyReport.StartTracking();
                }
            }
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupDailyReportEntries(object sender, NotifyCollectionChangedEventArgs e)
		{
            if (IsDeserializing) return;

		    if (e.NewItems != null)
		    {
		        foreach (DailyReportEntry item in e.NewItems)
		        {
                    item.DailyReportAccountingSetup = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("DailyReportEntries", item);
                    }
                }
		    }

		    if (e.OldItems != null)
		    {
                foreach (DailyReportEntry item in e.OldItems)
		        {
                    if (ReferenceEquals(item.DailyReportAccountingSetup, this))
                    {
                        item.DailyReportAccountingSetup = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("DailyReportEntries", item);
                    }
		        }
            }
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupDailyReportReceipts(object sender, NotifyCollectionChangedEventArgs e)
		{
            if (IsDeserializing) return;

		    if (e.NewItems != null)
		    {
		        foreach (DailyReportReceipt item in e.NewItems)
		        {
                    item.DailyReportAccountingSetup = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("DailyReportReceipts", item);
                    }
                }
		    }

		    if (e.OldItems != null)
		    {
                foreach (DailyReportReceipt item in e.OldItems)
		        {
                    if (ReferenceEquals(item.DailyReportAccountingSetup, this))
                    {
                        item.DailyReportAccountingSetup = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("DailyReportReceipts", item);
                    }
		        }
            }
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupDailyReportSettlements(object sender, NotifyCollectionChangedEventArgs e)
		{
            if (IsDeserializing) return;

		    if (e.NewItems != null)
		    {
		        foreach (DailyReportSettlement item in e.NewItems)
		        {
                    item.DailyReportAccountingSetup = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("DailyReportSettlements", item);
                    }
                }
		    }

		    if (e.OldItems != null)
		    {
                foreach (DailyReportSettlement item in e.OldItems)
		        {
                    if (ReferenceEquals(item.DailyReportAccountingSetup, this))
                    {
                        item.DailyReportAccountingSetup = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("DailyReportSettlements", item);
                    }
		        }
            }
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupDailyReportCashes(object sender, NotifyCollectionChangedEventArgs e)
		{
            if (IsDeserializing) return;

		    if (e.NewItems != null)
		    {
		        foreach (DailyReportCash item in e.NewItems)
		        {
                    item.DailyReportAccountingSetup = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("DailyReportCashes", item);
                    }
                }
		    }

		    if (e.OldItems != null)
		    {
                foreach (DailyReportCash item in e.OldItems)
		        {
                    if (ReferenceEquals(item.DailyReportAccountingSetup, this))
                    {
                        item.DailyReportAccountingSetup = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("DailyReportCashes", item);
                    }
		        }
            }
		}

        #endregion

        #region Validation

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }

        #endregion

        #region ISearchable Members

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public String SearchQuery
        {
            get { return "it.Id == @Id"; }
        }

        #endregion

	}
}
