using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using WELMEVEX.Core.Validation;
using System.Collections.Generic;
using WELMEVEX.Core.Common.Utils;

namespace WELMEVEX.Galvitix.PocoContext
{
    public partial class Sale : IObjectWithChangeTracker, IPoco, ISearchable, System.ComponentModel.INotifyPropertyChanged, IAccountingTransaction
    {
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) { this.ClearNavigationProperties(); } }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get { return c454f5c62152aec7effe457de1652ac9c; } private set { c454f5c62152aec7effe457de1652ac9c = value; } }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [OnDeserializing]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }

        [OnDeserialized]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get { return cf1c5295df91c7fd2d884ae4b5330c4a1; } private set { cf1c5295df91c7fd2d884ae4b5330c4a1 = value; } }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [OnSerializing]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context) { IsSerializing = true; }

        [OnSerialized]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context) { IsSerializing = false;  }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties() {
        Activity = null;
        ARAccountingSetup = null;
        BillToAddress = null;
        Currency = null;
        SalesRep = null;
        Territory = null;
        BillToCustomer = null;
        SoldToCustomer = null;
        SaleTaxLines.Clear()
;
        SaleLines.Clear()
;
        SaleReceipts.Clear()
;
        PaymentSchedules.Clear()
;
        PaymentTermsParam = null;
        AREntry = null;
        SendToAddress = null;
        Language = null;
        Location = null;
        Workstation = null;
        CashRegister = null;
        Carrier = null;
        PriceList = null;
        SCReasonCode = null;
        SaleDistributions.Clear()
;
        SaleDeposits.Clear()
;
        OrderDeposits.Clear()
;
        NoteSet = null;
        SourceSale = null;
        AccountingTransaction = null;
        NextVersion = null;
        PreviousVersion = null;}

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupActivity(Activity originalItem) { if (IsDeserializing) { return; } if (Activity != null) { ActivityId = Activity.Id; } else { ActivityId = System.Guid.Empty; } if (this.ChangeTracker.ChangeTrackingEnabled) { if (this.ChangeTracker.OriginalValues.ContainsKey(Poco.Sale.ActivityPropertyName) && this.ChangeTracker.OriginalValues[Poco.Sale.ActivityPropertyName] == Activity) { this.ChangeTracker.OriginalValues.Remove(Poco.Sale.ActivityPropertyName); } else { this.ChangeTracker.RecordOriginalValue(Poco.Sale.ActivityPropertyName, originalItem);} if (Activity != null) { if (!Activity.ChangeTracker.ChangeTrackingEnabled) { Activity.StartTracking();}} } }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void FixupARAccountingSetup(ARAccountingSetup originalItem) { if (IsDeserializing) { return; } if (ARAccountingSetup != null) { ARAccountingSetupId = ARAccountingSetup.Id; } else { ARAccountingSetupId = System.Guid.Empty; } if (this.ChangeTracker.ChangeTrackingEnabled) { if (this.ChangeTracker.OriginalValues.ContainsKey(Poco.Sale.ARAccountingSetupPropertyName) && this.ChangeTracker.OriginalValues[Poco.Sale.ARAccountingSetupPropertyName] == ARAccountingSetup) { this.ChangeTracker.OriginalValues.Remove(Poco.Sale.ARAccountingSetupPropertyName); } else { this.ChangeTracker.RecordOriginalValue(Poco.Sale.ARAccountingSetupPropertyName, originalItem);} if (ARAccountingSetup != null) { if (!ARAccountingSetup.ChangeTracker.ChangeTrackingEnabled) { ARAccountingSetup.StartTracking();}} } }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupBillToAddress(Contact originalItem, bool ignoreNull = false) { if (IsDeserializing) { return; } if (BillToAddress != null) { BillToAddressId = BillToAddress.Id; } else if (!ignoreNull) { BillToAddressId = null; } if (this.ChangeTracker.ChangeTrackingEnabled) { if (this.ChangeTracker.OriginalValues.ContainsKey(Poco.Sale.BillToAddressPropertyName) && this.ChangeTracker.OriginalValues[Poco.Sale.BillToAddressPropertyName] == BillToAddress) { this.ChangeTracker.OriginalValues.Remove(Poco.Sale.BillToAddressPropertyName); } else { this.ChangeTracker.RecordOriginalValue(Poco.Sale.BillToAddressPropertyName, originalItem);} if (BillToAddress != null) { if (!BillToAddress.ChangeTracker.ChangeTrackingEnabled) { BillToAddress.StartTracking();}} } }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void FixupCurrency(Currency originalItem) { if (IsDeserializing) { return; } if (Currency != null) { CurrencyId = Currency.Id; } else { CurrencyId = System.Guid.Empty; } if (this.ChangeTracker.ChangeTrackingEnabled) { if (this.ChangeTracker.OriginalValues.ContainsKey(Poco.Sale.CurrencyPropertyName) && this.ChangeTracker.OriginalValues[Poco.Sale.CurrencyPropertyName] == Currency) { this.ChangeTracker.OriginalValues.Remove(Poco.Sale.CurrencyPropertyName); } else { this.ChangeTracker.RecordOriginalValue(Poco.Sale.CurrencyPropertyName, originalItem);} if (Currency != null) { if (!Currency.ChangeTracker.ChangeTrackingEnabled) { Currency.StartTracking();}} } }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupSalesRep(SalesRep originalItem, bool ignoreNull = false) { if (IsDeserializing) { return; } if (SalesRep != null) { SalesRepId = SalesRep.Id; } else if (!ignoreNull) { SalesRepId = null; } if (this.ChangeTracker.ChangeTrackingEnabled) { if (this.ChangeTracker.OriginalValues.ContainsKey(Poco.Sale.SalesRepPropertyName) && this.ChangeTracker.OriginalValues[Poco.Sale.SalesRepPropertyName] == SalesRep) { this.ChangeTracker.OriginalValues.Remove(Poco.Sale.SalesRepPropertyName); } else { this.ChangeTracker.RecordOriginalValue(Poco.Sale.SalesRepPropertyName, originalItem);} if (SalesRep != null) { if (!SalesRep.ChangeTracker.ChangeTrackingEnabled) { SalesRep.StartTracking();}} } }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupTerritory(Territory originalItem) { if (IsDeserializing) { return; } if (Territory != null) { TerritoryId = Territory.Id; } else { TerritoryId = System.Guid.Empty; } if (this.ChangeTracker.ChangeTrackingEnabled) { if (this.ChangeTracker.OriginalValues.ContainsKey(Poco.Sale.TerritoryPropertyName) && this.ChangeTracker.OriginalValues[Poco.Sale.TerritoryPropertyName] == Territory) { this.ChangeTracker.OriginalValues.Remove(Poco.Sale.TerritoryPropertyName); } else { this.ChangeTracker.RecordOriginalValue(Poco.Sale.TerritoryPropertyName, originalItem);} if (Territory != null) { if (!Territory.ChangeTracker.ChangeTrackingEnabled) { Territory.StartTracking();}} } }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void FixupBillToCustomer(Customer originalItem, bool ignoreNull = false) { if (IsDeserializing) { return; } if (BillToCustomer != null) { BillToCustomerId = BillToCustomer.Id; } else if (!ignoreNull) { BillToCustomerId = null; } if (this.ChangeTracker.ChangeTrackingEnabled) { if (this.ChangeTracker.OriginalValues.ContainsKey(Poco.Sale.BillToCustomerPropertyName) && this.ChangeTracker.OriginalValues[Poco.Sale.BillToCustomerPropertyName] == BillToCustomer) { this.ChangeTracker.OriginalValues.Remove(Poco.Sale.BillToCustomerPropertyName); } else { this.ChangeTracker.RecordOriginalValue(Poco.Sale.BillToCustomerPropertyName, originalItem);} if (BillToCustomer != null) { if (!BillToCustomer.ChangeTracker.ChangeTrackingEnabled) { BillToCustomer.StartTracking();}} } }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupSoldToCustomer(Customer originalItem, bool ignoreNull = false) { if (IsDeserializing) { return; } if (SoldToCustomer != null) { SoldToCustomerId = SoldToCustomer.Id; } else if (!ignoreNull) { SoldToCustomerId = null; } if (this.ChangeTracker.ChangeTrackingEnabled) { if (this.ChangeTracker.OriginalValues.ContainsKey(Poco.Sale.SoldToCustomerPropertyName) && this.ChangeTracker.OriginalValues[Poco.Sale.SoldToCustomerPropertyName] == SoldToCustomer) { this.ChangeTracker.OriginalValues.Remove(Poco.Sale.SoldToCustomerPropertyName); } else { this.ChangeTracker.RecordOriginalValue(Poco.Sale.SoldToCustomerPropertyName, originalItem);} if (SoldToCustomer != null) { if (!SoldToCustomer.ChangeTracker.ChangeTrackingEnabled) { SoldToCustomer.StartTracking();}} } }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void FixupPaymentTermsParam(PaymentTermsParam originalItem, bool ignoreNull = false) { if (IsDeserializing) { return; } if (PaymentTermsParam != null) { PaymentTermsParamId = PaymentTermsParam.Id; } else if (!ignoreNull) { PaymentTermsParamId = null; } if (this.ChangeTracker.ChangeTrackingEnabled) { if (this.ChangeTracker.OriginalValues.ContainsKey(Poco.Sale.PaymentTermsParamPropertyName) && this.ChangeTracker.OriginalValues[Poco.Sale.PaymentTermsParamPropertyName] == PaymentTermsParam) { this.ChangeTracker.OriginalValues.Remove(Poco.Sale.PaymentTermsParamPropertyName); } else { this.ChangeTracker.RecordOriginalValue(Poco.Sale.PaymentTermsParamPropertyName, originalItem);} if (PaymentTermsParam != null) { if (!PaymentTermsParam.ChangeTracker.ChangeTrackingEnabled) { PaymentTermsParam.StartTracking();}} } }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupAREntry(AREntry originalItem, bool ignoreNull = false) { if (IsDeserializing) { return; } if (AREntry != null) { AREntryId = AREntry.Id; } else if (!ignoreNull) { AREntryId = null; } if (this.ChangeTracker.ChangeTrackingEnabled) { if (this.ChangeTracker.OriginalValues.ContainsKey(Poco.Sale.AREntryPropertyName) && this.ChangeTracker.OriginalValues[Poco.Sale.AREntryPropertyName] == AREntry) { this.ChangeTracker.OriginalValues.Remove(Poco.Sale.AREntryPropertyName); } else { this.ChangeTracker.RecordOriginalValue(Poco.Sale.AREntryPropertyName, originalItem);} if (AREntry != null) { if (!AREntry.ChangeTracker.ChangeTrackingEnabled) { AREntry.StartTracking();}} } }
	}
	

}
