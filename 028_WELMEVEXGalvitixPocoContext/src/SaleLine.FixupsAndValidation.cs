using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Data.Objects.DataClasses;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Data.Services.Common;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

namespace WELMEVEX.Galvitix.PocoContext
{
    [HasSelfValidation]
    [MultiLanguage("Description")]
    [MultiLanguage("ProductMemo")]
    [KnownType(typeof(Location))]
    [KnownType(typeof(ProductOtherQuantity))]
    [KnownType(typeof(Unit))]
    [KnownType(typeof(SalesRep))]
    [KnownType(typeof(SaleAmountTaxLine))]
    [KnownType(typeof(Product))]
    [KnownType(typeof(SaleLineSerialNumber))]
    [KnownType(typeof(SCReasonCode))]
    [KnownType(typeof(DeliveryCode))]
    [KnownType(typeof(Fee))]
    [KnownType(typeof(SaleLine))]
    [KnownType(typeof(Supplier))]
    [KnownType(typeof(Activity))]
    [KnownType(typeof(Sale))]
    [KnownType(typeof(ProductCategory))]
    [KnownType(typeof(Contact))]
    public partial class SaleLine : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void FixupDeliveryCode(DeliveryCode previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            
            if (DeliveryCode != null)
            {
                DeliveryCodeId = DeliveryCode.Id;
            }
            else if (!skipKeys)
            {
                DeliveryCodeId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("DeliveryCode")
                    && ChangeTracker.OriginalValues["DeliveryCode"] == DeliveryCode)
                {
                    ChangeTracker.OriginalValues.Remove("DeliveryCode");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("DeliveryCode", previousValue);
                }
                if (DeliveryCode != null)
                {
                    if (!DeliveryCode.ChangeTracker.ChangeTrackingEnabled)
                    {
                        DeliveryCode.StartTracking();
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void FixupItem(Product previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            
            if (Item != null)
            {
                ItemId = Item.Id;
            }
            else if (!skipKeys)
            {
                ItemId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Item")
                    && ChangeTracker.OriginalValues["Item"] == Item)
                {
                    ChangeTracker.OriginalValues.Remove("Item");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Item", previousValue);
                }
                if (Item != null)
                {
                    if (!Item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        Item.StartTracking();
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void FixupSupplier(Supplier previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            
            if (Supplier != null)
            {
                SupplierId = Supplier.Id;
            }
            else if (!skipKeys)
            {
                SupplierId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Supplier")
                    && ChangeTracker.OriginalValues["Supplier"] == Supplier)
                {
                    ChangeTracker.OriginalValues.Remove("Supplier");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Supplier", previousValue);
                }
                if (Supplier != null)
                {
                    if (!Supplier.ChangeTracker.ChangeTrackingEnabled)
                    {
                        Supplier.StartTracking();
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void FixupFee(Fee previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            
            if (Fee != null)
            {
                FeeId = Fee.Id;
            }
            else if (!skipKeys)
            {
                FeeId = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Fee")
                    && ChangeTracker.OriginalValues["Fee"] == Fee)
                {
                    ChangeTracker.OriginalValues.Remove("Fee");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Fee", previousValue);
                }
                if (Fee != null)
                {
                    if (!Fee.ChangeTracker.ChangeTrackingEnabled)
                    {
                        Fee.StartTracking();
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void FixupSaleAmountTaxLines(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (SaleAmountTaxLine item in e.NewItems)
                {
                    item.SaleLine = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("SaleAmountTaxLines", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (SaleAmountTaxLine item in e.OldItems)
                {
                    if (ReferenceEquals(item.SaleLine, this))
                    {
                        item.SaleLine = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("SaleAmountTaxLines", item);
                    }
                }
            }
 
}

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        private void FixupSaleLines(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (SaleLineSerialNumber item in e.NewItems)
                {
                    item.SaleLine = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("SaleLineSerialNumbers", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (SaleLineSerialNumber item in e.OldItems)
                {
                    if (ReferenceEquals(item.SaleLine, this))
                    {
                        item.SaleLine = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("SaleLineSerialNumbers", item);
                    }
                }
            }
 
}

        #region Validation Methods
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
			return IPocoExtension.Validate(this, (Type[])null, IPocoExtension.GetAllRulesets(this));
        }
		#endregion

        #region ISearchable
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get { return "{0}"; }
        }
        #endregion ISearchable
    }
}
