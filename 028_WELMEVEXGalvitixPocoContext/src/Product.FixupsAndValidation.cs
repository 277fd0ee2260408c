using System;
using System.CodeDom.Compiler;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Validation;
using WELMEVEX.Core.Poco;
namespace WELMEVEX.Galvitix.PocoContext
{
    ///<summary>
    /// No documentation is associated with the table in the database.
    ///</summary>
    public partial class Product : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged, IFileAttachment
    {
    
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[ExcludeFromCodeCoverage]
    	private void FixupProductSupplierRatios(object sender, NotifyCollectionChangedEventArgs args)
    	{
            if (IsDeserializing) 
            {
                return;
            }
     
    		if (args.NewItems != null)
    		{
    			foreach (ProductSupplierRatio newItem in args.NewItems)
    			{
    				newItem.Product = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (false == newItem.ChangeTracker.ChangeTrackingEnabled)
                        {
                            newItem.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("SupplierRatios", newItem);
                    }       
    			}
    		}
    		
    		if (args.OldItems != null)
    		{
    			foreach (ProductSupplierRatio oldItem in args.OldItems)
    			{
                    if (oldItem.Product == this)
                    {
    				    oldItem.Product = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("SupplierRatios", oldItem);
                    }       
    			}
    		}
    	}
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[ExcludeFromCodeCoverage]
    	private void FixupSerialNumbers(object sender, NotifyCollectionChangedEventArgs args)
    	{
            if (IsDeserializing) 
            {
                return;
            }
     
    		if (args.NewItems != null)
    		{
    			foreach (SerialNumber newItem in args.NewItems)
    			{
    				newItem.Product = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (false == newItem.ChangeTracker.ChangeTrackingEnabled)
                        {
                            newItem.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("SerialNumbers", newItem);
                    }       
    			}
    		}
    		
    		if (args.OldItems != null)
    		{
    			foreach (SerialNumber oldItem in args.OldItems)
    			{
                    if (oldItem.Product == this)
                    {
    				    oldItem.Product = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("SerialNumbers", oldItem);
                    }       
    			}
    		}
    	}
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[ExcludeFromCodeCoverage]
    	private void FixupProductQuantityCosts(object sender, NotifyCollectionChangedEventArgs args)
    	{
            if (IsDeserializing) 
            {
                return;
            }
     
    		if (args.NewItems != null)
    		{
    			foreach (ProductQuantityCost newItem in args.NewItems)
    			{
    				newItem.Product = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (false == newItem.ChangeTracker.ChangeTrackingEnabled)
                        {
                            newItem.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ProductQuantityCosts", newItem);
                    }       
    			}
    		}
    		
    		if (args.OldItems != null)
    		{
    			foreach (ProductQuantityCost oldItem in args.OldItems)
    			{
                    if (oldItem.Product == this)
                    {
    				    oldItem.Product = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ProductQuantityCosts", oldItem);
                    }       
    			}
    		}
    	}
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[ExcludeFromCodeCoverage]
    	private void FixupPricingListItems(object sender, NotifyCollectionChangedEventArgs args)
    	{
            if (IsDeserializing) 
            {
                return;
            }
     
    		if (args.NewItems != null)
    		{
    			foreach (PricingListItem newItem in args.NewItems)
    			{
    				newItem.Product = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (false == newItem.ChangeTracker.ChangeTrackingEnabled)
                        {
                            newItem.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("PricingListItem", newItem);
                    }       
    			}
    		}
    		
    		if (args.OldItems != null)
    		{
    			foreach (PricingListItem oldItem in args.OldItems)
    			{
                    if (oldItem.Product == this)
                    {
    				    oldItem.Product = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("PricingListItem", oldItem);
                    }       
    			}
    		}
    	}
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[ExcludeFromCodeCoverage]
    	private void FixupProductUnitConversions(object sender, NotifyCollectionChangedEventArgs args)
    	{
            if (IsDeserializing) 
            {
                return;
            }
     
    		if (args.NewItems != null)
    		{
    			foreach (ProductUnitConversion newItem in args.NewItems)
    			{
    				newItem.Product = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (false == newItem.ChangeTracker.ChangeTrackingEnabled)
                        {
                            newItem.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ProductUnitConversions", newItem);
                    }       
    			}
    		}
    		
    		if (args.OldItems != null)
    		{
    			foreach (ProductUnitConversion oldItem in args.OldItems)
    			{
                    if (oldItem.Product == this)
                    {
    				    oldItem.Product = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ProductUnitConversions", oldItem);
                    }       
    			}
    		}
    	}
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[ExcludeFromCodeCoverage]
    	private void FixupUnitConversions(object sender, NotifyCollectionChangedEventArgs args)
    	{
            if (IsDeserializing) 
            {
                return;
            }
     
    		if (args.NewItems != null)
    		{
    			foreach (UnitConversion newItem in args.NewItems)
    			{
    				newItem.Product = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (false == newItem.ChangeTracker.ChangeTrackingEnabled)
                        {
                            newItem.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("UnitConversions", newItem);
                    }       
    			}
    		}
    		
    		if (args.OldItems != null)
    		{
    			foreach (UnitConversion oldItem in args.OldItems)
    			{
                    if (oldItem.Product == this)
                    {
    				    oldItem.Product = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("UnitConversions", oldItem);
                    }       
    			}
    		}
    	}
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[ExcludeFromCodeCoverage]
    	private void FixupProductSearches(object sender, NotifyCollectionChangedEventArgs args)
    	{
            if (IsDeserializing) 
            {
                return;
            }
     
    		if (args.NewItems != null)
    		{
    			foreach (ProductSearch newItem in args.NewItems)
    			{
    				newItem.Product = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (false == newItem.ChangeTracker.ChangeTrackingEnabled)
                        {
                            newItem.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ProductSearchs", newItem);
                    }       
    			}
    		}
    		
    		if (args.OldItems != null)
    		{
    			foreach (ProductSearch oldItem in args.OldItems)
    			{
                    if (oldItem.Product == this)
                    {
    				    oldItem.Product = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ProductSearchs", oldItem);
                    }       
    			}
    		}
    	}
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[ExcludeFromCodeCoverage]
    	private void FixupProductSlots(object sender, NotifyCollectionChangedEventArgs args)
    	{
            if (IsDeserializing) 
            {
                return;
            }
     
    		if (args.NewItems != null)
    		{
    			foreach (ProductSlot newItem in args.NewItems)
    			{
    				newItem.Product = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (false == newItem.ChangeTracker.ChangeTrackingEnabled)
                        {
                            newItem.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("ProductSlots", newItem);
                    }       
    			}
    		}
    		
    		if (args.OldItems != null)
    		{
    			foreach (ProductSlot oldItem in args.OldItems)
    			{
                    if (oldItem.Product == this)
                    {
    				    oldItem.Product = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("ProductSlots", oldItem);
                    }       
    			}
    		}
    	}
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    	[ExcludeFromCodeCoverage]
    	private void FixupFeeItems(object sender, NotifyCollectionChangedEventArgs args)
    	{
            if (IsDeserializing) 
            {
                return;
            }
     
    		if (args.NewItems != null)
    		{
    			foreach (FeeItem newItem in args.NewItems)
    			{
    				newItem.Product = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (false == newItem.ChangeTracker.ChangeTrackingEnabled)
                        {
                            newItem.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FeeRatios", newItem);
                    }       
    			}
    		}
    		
    		if (args.OldItems != null)
    		{
    			foreach (FeeItem oldItem in args.OldItems)
    			{
                    if (oldItem.Product == this)
                    {
    				    oldItem.Product = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FeeRatios", oldItem);
                    }       
    			}
    		}
    	}
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
     	public ValidationResults Validate()
        {
    	    return this.Validate(null, this.GetAllRulesets());
    	}
    	[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public String SearchQuery
    	{
    		get
    		{
    		    return ResourceHelper.GetResourceString("WELMEVEX.Galvitix", "WELMEVEX.Galvitix.POCO.Product.AcSearchQuery.query");
    		}
    	}

        private bool MatchesType(SysEnumPair s)
        {
            return (this.Type == s.WorkingValue);
        }

        private bool MatchesPriceDecimalPlace(SysEnumPair s)
        {
            return this.PriceDecimalPlace == s.WorkingValue;
        }

        private bool MatchesFeeToUse(SysEnumPair s)
        {
            return this.FeeToUse == s.WorkingValue;
        }
    }
}
