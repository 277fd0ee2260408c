using System;
using System.Collections.Generic;
using WELMEVEX.Core.Poco;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Data.Entity;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
namespace WELMEVEX.Galvitix.PocoContext
{
    public partial class Product : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged, IFileAttachment
    {
    #region Navigation Properties
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ObjectCollectionValidator(typeof(ProductSearch), Ruleset = "Graph")]
    [ExcludeFromCodeCoverage]
    public TrackableCollection<ProductSearch> ProductSearches
    {
        get
        {
            if (c28ef198b51c2a19e5c5d5fe2b1e0eab7 == null)
            {
                c28ef198b51c2a19e5c5d5fe2b1e0eab7 = new TrackableCollection<ProductSearch>();
                c28ef198b51c2a19e5c5d5fe2b1e0eab7.CollectionChanged += FixupProductSearches;
            }
            return c28ef198b51c2a19e5c5d5fe2b1e0eab7;
        }
        set
        {
            if (!ReferenceEquals(c28ef198b51c2a19e5c5d5fe2b1e0eab7, value))
            {
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
                }
                
                if (c28ef198b51c2a19e5c5d5fe2b1e0eab7 != null)
                {
                    c28ef198b51c2a19e5c5d5fe2b1e0eab7.CollectionChanged -= FixupProductSearches;
                }
                c28ef198b51c2a19e5c5d5fe2b1e0eab7 = value;
                if (c28ef198b51c2a19e5c5d5fe2b1e0eab7 != null)
                {
                    c28ef198b51c2a19e5c5d5fe2b1e0eab7.CollectionChanged += FixupProductSearches;
                }
                OnNavigationPropertyChanged("ProductSearches");
            }
        }
    }


    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    public Supplier Supplier
    {
        get
        {
            return c7bc96743ea5e2094e43cd7b1ab408b79;
        }
        set
        {
            if (!ReferenceEquals(c7bc96743ea5e2094e43cd7b1ab408b79, value))
            {
                var previousValue = c7bc96743ea5e2094e43cd7b1ab408b79;
                c7bc96743ea5e2094e43cd7b1ab408b79 = value;
                FixupSupplier(previousValue);
                OnNavigationPropertyChanged("Supplier");
            }
        }
    }


    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ObjectCollectionValidator(typeof(ProductSlot), Ruleset = "Graph")]
    [ExcludeFromCodeCoverage]
    public TrackableCollection<ProductSlot> ProductSlots
    {
        get
        {
            if (c1074f33aba4cc1dd7a3d41345056780a == null)
            {
                c1074f33aba4cc1dd7a3d41345056780a = new TrackableCollection<ProductSlot>();
                c1074f33aba4cc1dd7a3d41345056780a.CollectionChanged += FixupProductSlots;
            }
            return c1074f33aba4cc1dd7a3d41345056780a;
        }
        set
        {
            if (!ReferenceEquals(c1074f33aba4cc1dd7a3d41345056780a, value))
            {
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
                }
                
                if (c1074f33aba4cc1dd7a3d41345056780a != null)
                {
                    c1074f33aba4cc1dd7a3d41345056780a.CollectionChanged -= FixupProductSlots;
                }
                c1074f33aba4cc1dd7a3d41345056780a = value;
                if (c1074f33aba4cc1dd7a3d41345056780a != null)
                {
                    c1074f33aba4cc1dd7a3d41345056780a.CollectionChanged += FixupProductSlots;
                }
                OnNavigationPropertyChanged("ProductSlots");
            }
        }
    }


    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ObjectCollectionValidator(typeof(FeeItem), Ruleset = "Graph")]
    [ExcludeFromCodeCoverage]
    public TrackableCollection<FeeItem> FeeItems
    {
        get
        {
            if (cedc64907f57515f470fe6c7a4423b804 == null)
            {
                cedc64907f57515f470fe6c7a4423b804 = new TrackableCollection<FeeItem>();
                cedc64907f57515f470fe6c7a4423b804.CollectionChanged += FixupFeeItems;
            }
            return cedc64907f57515f470fe6c7a4423b804;
        }
        set
        {
            if (!ReferenceEquals(cedc64907f57515f470fe6c7a4423b804, value))
            {
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
                }
                
                if (cedc64907f57515f470fe6c7a4423b804 != null)
                {
                    cedc64907f57515f470fe6c7a4423b804.CollectionChanged -= FixupFeeItems;
                }
                cedc64907f57515f470fe6c7a4423b804 = value;
                if (cedc64907f57515f470fe6c7a4423b804 != null)
                {
                    cedc64907f57515f470fe6c7a4423b804.CollectionChanged += FixupFeeItems;
                }
                OnNavigationPropertyChanged("FeeItems");
            }
        }
    }


    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    public FileAttachement DefaultImage
    {
        get
        {
            return ceac12069b6fec93d4f07c22cb9b8c68a;
        }
        set
        {
            if (!ReferenceEquals(ceac12069b6fec93d4f07c22cb9b8c68a, value))
            {
                var previousValue = ceac12069b6fec93d4f07c22cb9b8c68a;
                ceac12069b6fec93d4f07c22cb9b8c68a = value;
                FixupDefaultImage(previousValue);
                OnNavigationPropertyChanged("DefaultImage");
            }
        }
    }

    #endregion

    #region Primitive Properties

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    public ITranslatable Description
    {
        get
        {

            if (cd92416365429a64bbcd7dcb04c9171d0 == null)
            {
                cd92416365429a64bbcd7dcb04c9171d0 = new Translatable<Product>(this,"Description",
                    t => t.Description_0,
                    t => t.Description_1,
                    t => t.Description_2,
                    t => t.Description_3,
                    t => t.Description_4
                    );
            }
            return cd92416365429a64bbcd7dcb04c9171d0;
        }
    }

    #endregion

 #region ChangeTracking 

    #region ChangeTracker

    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    {
        add
        {
    	   _PropertyChanged += value;
        }
        remove
        {
    	   _PropertyChanged -= value;
        }
    }

    private event PropertyChangedEventHandler _PropertyChanged
    {
        add
        {
            ko += value;
        }
        remove
        {
            ko -= value;
        }
    }

    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
     public ObjectChangeTracker ChangeTracker
     {
         get
         {
             if (c4f3a2263a6556a3d36872059be3501e2 == null)
             {
                 c4f3a2263a6556a3d36872059be3501e2 = new ObjectChangeTracker();
                 c4f3a2263a6556a3d36872059be3501e2.ObjectStateChanging += HandleObjectStateChanging;
             }
             return c4f3a2263a6556a3d36872059be3501e2;
         }
         set
         {
             if (c4f3a2263a6556a3d36872059be3501e2 != null)
             {
                 c4f3a2263a6556a3d36872059be3501e2.ObjectStateChanging -= HandleObjectStateChanging;
             }
             c4f3a2263a6556a3d36872059be3501e2 = value;
             if (c4f3a2263a6556a3d36872059be3501e2 != null)
             {
                 c4f3a2263a6556a3d36872059be3501e2.ObjectStateChanging += HandleObjectStateChanging;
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

    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	protected virtual void OnPropertyChanged(String propertyName)
	{
        if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
		{
		    ChangeTracker.State = ObjectState.Modified;
		}

        if (ko != null)
        {
           ko(this, new PropertyChangedEventArgs(propertyName));
        }
	}

    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	protected virtual void OnNavigationPropertyChanged(String propertyName)
	{
        if (ko != null)
        {
           ko(this, new PropertyChangedEventArgs(propertyName));
        }
	}
    #endregion
    #region Serialization

    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected bool IsDeserializing
    {
        get { return c454f5c62152aec7effe457de1652ac9c; }
        private set { c454f5c62152aec7effe457de1652ac9c = value; }
    }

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

    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected bool IsSerializing
    {
        get { return cf1c5295df91c7fd2d884ae4b5330c4a1;  }
        private set { cf1c5295df91c7fd2d884ae4b5330c4a1 = value; }
    }

    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[OnSerializing]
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

    #endregion Serialization

    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected virtual void ClearNavigationProperties()
    {
        NoteSet = null;
        TaxException = null;
        BarCodes.Clear();
        ProductCategory = null;
        ProductComponents.Clear();
        ProductPrices.Clear();
        Segment = null;
        Unit = null;
        ProductSupplierRatios.Clear();
        Item1 = null;
        Item2 = null;
        Item3 = null;
        ItemParent = null;
        SerialNumbers.Clear();
        ProductQuantityCosts.Clear();
        ProductStatus = null;
        PricingListItems.Clear();
        ProductUnitConversions.Clear();
        UnitConversions.Clear();
        ProductSearches.Clear();
        Supplier = null;
        ProductSlots.Clear();
        FeeItems.Clear();
        DefaultImage = null;
    }

    #endregion ChangeTracking

 #region Association Fixup

    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    private void FixupNoteSet(NoteSet previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (NoteSet != null)
        {
            NoteSetId = NoteSet.Id;
        }
        else if (!skipKeys)
        {
            NoteSetId = null;
        }

              if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("NoteSet")
                && ChangeTracker.OriginalValues["NoteSet"] == NoteSet)
            {
                ChangeTracker.OriginalValues.Remove("NoteSet");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("NoteSet", previousValue);
            }
            if (NoteSet != null && !NoteSet.ChangeTracker.ChangeTrackingEnabled)
            {
                NoteSet.StartTracking();
            }
        }
    }

    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    private void FixupTaxException(TaxException previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (TaxException != null)
        {
            TaxExceptionId = TaxException.Id;
        }
        else if (!skipKeys)
        {
            TaxExceptionId = null;
        }

              if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("TaxException")
                && ChangeTracker.OriginalValues["TaxException"] == TaxException)
            {
                ChangeTracker.OriginalValues.Remove("TaxException");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("TaxException", previousValue);
            }
            if (TaxException != null && !TaxException.ChangeTracker.ChangeTrackingEnabled)
            {
                TaxException.StartTracking();
            }
        }
    }

    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    private void ProductCategoryChanged(ProductCategory previousValue)
    {
        if (IsDeserializing)
        {
            return;
        }
        if (ProductCategory != null)
        {
            ProductCategoryId = ProductCategory.Id;
        }
        else
        {
            ProductCategoryId = default(System.Guid);
        }

              
        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("ProductCategory")
                && ChangeTracker.OriginalValues["ProductCategory"] == ProductCategory)
            {
                ChangeTracker.OriginalValues.Remove("ProductCategory");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("ProductCategory", previousValue);
            }
            if (ProductCategory != null && !ProductCategory.ChangeTracker.ChangeTrackingEnabled)
            {
                ProductCategory.StartTracking();
            }
        }
    }     
    #endregion Association Fixup
    }
}
