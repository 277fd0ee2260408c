namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using WELMEVEX.Core.Common.Utils;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation;

    /// <summary>
    /// Application Business Objects
    /// </summary>
    public partial class Sale : IObjectWithChangeTracker, IPoco
                            , ISearchable, INotifyPropertyChanged
        , IAccountingTransaction


    {
        #region Navigation Properties
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")][ExcludeFromCodeCoverage]
        private void FixupSendToAddress(Contact previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (this.SendToAddress != null)
            {
                this.SendToAddressId = this.SendToAddress.Id;
            }
            else if(!skipKeys)
            {
                this.SendToAddressId = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("SendToAddress")
                    && (this.ChangeTracker.OriginalValues["SendToAddress"] == this.SendToAddress))
                {
                    this.ChangeTracker.OriginalValues.Remove("SendToAddress");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("SendToAddress", previousValue);
                }
                if (this.SendToAddress != null && !this.SendToAddress.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.SendToAddress.StartTracking();
                }
            }
        }
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")][ExcludeFromCodeCoverage]
        private void FixupLanguage(EnumLookup previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (this.Language != null)
            {
                this.LanguageId = this.Language.EnumId;
            }
            else
            {
                this.LanguageId = String.Empty;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Language")
                    && (this.ChangeTracker.OriginalValues["Language"] == this.Language))
                {
                    this.ChangeTracker.OriginalValues.Remove("Language");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Language", previousValue);
                }
                if (this.Language != null && !this.Language.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Language.StartTracking();
                }
            }
        }
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")][ExcludeFromCodeCoverage]
        private void FixupLocation(Location previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (this.Location != null)
            {
                this.LocationId = this.Location.Id;
            }
            else
            {
                this.LocationId = Guid.Empty;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Location")
                    && (this.ChangeTracker.OriginalValues["Location"] == this.Location))
                {
                    this.ChangeTracker.OriginalValues.Remove("Location");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Location", previousValue);
                }
                if (this.Location != null && !this.Location.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Location.StartTracking();
                }
            }
        }
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")][ExcludeFromCodeCoverage]
        private void FixupWorkstation(Workstation previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (this.Workstation != null)
            {
                this.WorkstationId = this.Workstation.Id;
            }
            else if(!skipKeys)
            {
                this.WorkstationId = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Workstation")
                    && (this.ChangeTracker.OriginalValues["Workstation"] == this.Workstation))
                {
                    this.ChangeTracker.OriginalValues.Remove("Workstation");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Workstation", previousValue);
                }
                if (this.Workstation != null && !this.Workstation.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Workstation.StartTracking();
                }
            }
        }
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")][ExcludeFromCodeCoverage]
        private void FixupCashRegister(CashRegister previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (this.CashRegister != null)
            {
                this.CashRegisterId = this.CashRegister.Id;
            }
            else if(!skipKeys)
            {
                this.CashRegisterId = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("CashRegister")
                    && (this.ChangeTracker.OriginalValues["CashRegister"] == this.CashRegister))
                {
                    this.ChangeTracker.OriginalValues.Remove("CashRegister");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("CashRegister", previousValue);
                }
                if (this.CashRegister != null && !this.CashRegister.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.CashRegister.StartTracking();
                }
            }
        }
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")][ExcludeFromCodeCoverage]
        private void FixupCarrier(Carrier previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (this.Carrier != null)
            {
                this.CarrierId = this.Carrier.Id;
            }
            else if(!skipKeys)
            {
                this.CarrierId = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Carrier")
                    && (this.ChangeTracker.OriginalValues["Carrier"] == this.Carrier))
                {
                    this.ChangeTracker.OriginalValues.Remove("Carrier");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Carrier", previousValue);
                }
                if (this.Carrier != null && !this.Carrier.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Carrier.StartTracking();
                }
            }
        }
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")][ExcludeFromCodeCoverage]
        private void FixupPriceList(PriceList previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (this.PriceList != null)
            {
                this.PriceListId = this.PriceList.Id;
            }
            else if(!skipKeys)
            {
                this.PriceListId = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("PriceList")
                    && (this.ChangeTracker.OriginalValues["PriceList"] == this.PriceList))
                {
                    this.ChangeTracker.OriginalValues.Remove("PriceList");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("PriceList", previousValue);
                }
                if (this.PriceList != null && !this.PriceList.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.PriceList.StartTracking();
                }
            }
        }
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")][ExcludeFromCodeCoverage]
        private void FixupSCReasonCode(SCReasonCode previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (this.SCReasonCode != null)
            {
                this.CancelQuotationReason = this.SCReasonCode.Id;
            }
            else if(!skipKeys)
            {
                this.CancelQuotationReason = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("SCReasonCode")
                    && (this.ChangeTracker.OriginalValues["SCReasonCode"] == this.SCReasonCode))
                {
                    this.ChangeTracker.OriginalValues.Remove("SCReasonCode");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("SCReasonCode", previousValue);
                }
                if (this.SCReasonCode != null && !this.SCReasonCode.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.SCReasonCode.StartTracking();
                }
            }
        }
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")][ExcludeFromCodeCoverage]
        private void FixupNoteSet(NoteSet previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (this.NoteSet != null)
            {
                this.NoteSetId = this.NoteSet.Id;
            }
            else if(!skipKeys)
            {
                this.NoteSetId = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("NoteSet")
                    && (this.ChangeTracker.OriginalValues["NoteSet"] == this.NoteSet))
                {
                    this.ChangeTracker.OriginalValues.Remove("NoteSet");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("NoteSet", previousValue);
                }
                if (this.NoteSet != null && !this.NoteSet.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.NoteSet.StartTracking();
                }
            }
        }
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")][ExcludeFromCodeCoverage]
        private void FixupSourceSale(Sale previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (this.SourceSale != null)
            {
                this.SourceSaleId = this.SourceSale.Id;
            }
            else if(!skipKeys)
            {
                this.SourceSaleId = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("SourceSale")
                    && (this.ChangeTracker.OriginalValues["SourceSale"] == this.SourceSale))
                {
                    this.ChangeTracker.OriginalValues.Remove("SourceSale");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("SourceSale", previousValue);
                }
                if (this.SourceSale != null && !this.SourceSale.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.SourceSale.StartTracking();
                }
            }
        }
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")][ExcludeFromCodeCoverage]
        private void FixupAccountingTransaction(AccountingTransaction previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (this.AccountingTransaction != null)
            {
                this.AccountingTransactionId = this.AccountingTransaction.Id;
            }
            else if(!skipKeys)
            {
                this.AccountingTransactionId = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("AccountingTransaction")
                    && (this.ChangeTracker.OriginalValues["AccountingTransaction"] == this.AccountingTransaction))
                {
                    this.ChangeTracker.OriginalValues.Remove("AccountingTransaction");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("AccountingTransaction", previousValue);
                }
                if (this.AccountingTransaction != null && !this.AccountingTransaction.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.AccountingTransaction.StartTracking();
                }
            }
        }
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")][ExcludeFromCodeCoverage]
        private void FixupNextVersion(Sale previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (this.NextVersion != null)
            {
                this.NextVersionId = this.NextVersion.Id;
            }
            else if(!skipKeys)
            {
                this.NextVersionId = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("NextVersion")
                    && (this.ChangeTracker.OriginalValues["NextVersion"] == this.NextVersion))
                {
                    this.ChangeTracker.OriginalValues.Remove("NextVersion");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("NextVersion", previousValue);
                }
                if (this.NextVersion != null && !this.NextVersion.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.NextVersion.StartTracking();
                }
            }
        }
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")][ExcludeFromCodeCoverage]
        private void FixupPreviousVersion(Sale previousValue, bool skipKeys = false)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (this.PreviousVersion != null)
            {
                this.PreviousVersionId = this.PreviousVersion.Id;
            }
            else if(!skipKeys)
            {
                this.PreviousVersionId = null;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("PreviousVersion")
                    && (this.ChangeTracker.OriginalValues["PreviousVersion"] == this.PreviousVersion))
                {
                    this.ChangeTracker.OriginalValues.Remove("PreviousVersion");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("PreviousVersion", previousValue);
                }
                if (this.PreviousVersion != null && !this.PreviousVersion.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.PreviousVersion.StartTracking();
                }
            }
        }

        #endregion

    }
}
