using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
	public partial class Product : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged, IFileAttachment
	{
		#region Navigation Properties
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void SegmentChanged(Segment previousValue, bool skipIdReset = false)
		{
			// These values could be set while the object graph is being deserialized.
			// Bail out if that's the case.
			if (IsDeserializing)
				return;
			
			// Maintain FK
			if (this.Segment != null)
				this.SegmentId = this.Segment.Id;
				else if(!skipIdReset)
				this.SegmentId = null;
			
			if (this.ChangeTracker.ChangeTrackingEnabled)
			{
				// This check handles the case where Segment is loaded lazily after the FK is set
				if (this.ChangeTracker.OriginalValues.ContainsKey("Segment")
					&& (this.ChangeTracker.OriginalValues["Segment"] == this.Segment))
				{
					// don't record the original value if it's the same as the current value
					this.ChangeTracker.OriginalValues.Remove("Segment");
				}
				else
				{
					this.ChangeTracker.RecordOriginalValue("Segment", previousValue);
				}

				if (this.Segment != null)
				{
					if (!this.Segment.ChangeTracker.ChangeTrackingEnabled)
						this.Segment.StartTracking();
				}
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void UnitChanged(Unit previousValue, bool skipIdReset = false)
		{
			// These values could be set while the object graph is being deserialized.
			// Bail out if that's the case.
			if (IsDeserializing)
				return;
			
			// Maintain FK
			if (this.Unit != null)
				this.UnitId = this.Unit.Id;
				else if(!skipIdReset)
				this.UnitId = null;
			
			if (this.ChangeTracker.ChangeTrackingEnabled)
			{
				// This check handles the case where Unit is loaded lazily after the FK is set
				if (this.ChangeTracker.OriginalValues.ContainsKey("Unit")
					&& (this.ChangeTracker.OriginalValues["Unit"] == this.Unit))
				{
					// don't record the original value if it's the same as the current value
					this.ChangeTracker.OriginalValues.Remove("Unit");
				}
				else
				{
					this.ChangeTracker.RecordOriginalValue("Unit", previousValue);
				}

				if (this.Unit != null)
				{
					if (!this.Unit.ChangeTracker.ChangeTrackingEnabled)
						this.Unit.StartTracking();
				}
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void Item1Changed(SpecificationItem previousValue, bool skipIdReset = false)
		{
			// These values could be set while the object graph is being deserialized.
			// Bail out if that's the case.
			if (IsDeserializing)
				return;
			
			// Maintain FK
			if (Item1 != null)
				Item1Id = Item1.Id;
				else if(!skipIdReset)
				Item1Id = null;
			
			if (this.ChangeTracker.ChangeTrackingEnabled)
			{
				// This check handles the case where Item1 is loaded lazily after the FK is set
				if (this.ChangeTracker.OriginalValues.ContainsKey("Item1")
					&& (this.ChangeTracker.OriginalValues["Item1"] == Item1))
				{
					// don't record the original value if it's the same as the current value
					this.ChangeTracker.OriginalValues.Remove("Item1");
				}
				else
				{
					this.ChangeTracker.RecordOriginalValue("Item1", previousValue);
				}

				if (Item1 != null)
				{
					if (!Item1.ChangeTracker.ChangeTrackingEnabled)
						Item1.StartTracking();
				}
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void Item2Changed(SpecificationItem previousValue, bool skipIdReset = false)
		{
			// These values could be set while the object graph is being deserialized.
			// Bail out if that's the case.
			if (IsDeserializing)
				return;
			
			// Maintain FK
			if (Item2 != null)
				Item2Id = Item2.Id;
				else if(!skipIdReset)
				Item2Id = null;
			
			if (this.ChangeTracker.ChangeTrackingEnabled)
			{
				// This check handles the case where Item2 is loaded lazily after the FK is set
				if (this.ChangeTracker.OriginalValues.ContainsKey("Item2")
					&& (this.ChangeTracker.OriginalValues["Item2"] == Item2))
				{
					// don't record the original value if it's the same as the current value
					this.ChangeTracker.OriginalValues.Remove("Item2");
				}
				else
				{
					this.ChangeTracker.RecordOriginalValue("Item2", previousValue);
				}

				if (Item2 != null)
				{
					if (!Item2.ChangeTracker.ChangeTrackingEnabled)
						Item2.StartTracking();
				}
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void Item3Changed(SpecificationItem previousValue, bool skipIdReset = false)
		{
			// These values could be set while the object graph is being deserialized.
			// Bail out if that's the case.
			if (IsDeserializing)
				return;
			
			// Maintain FK
			if (Item3 != null)
				Item3Id = Item3.Id;
				else if(!skipIdReset)
				Item3Id = null;
			
			if (this.ChangeTracker.ChangeTrackingEnabled)
			{
				// This check handles the case where Item3 is loaded lazily after the FK is set
				if (this.ChangeTracker.OriginalValues.ContainsKey("Item3")
					&& (this.ChangeTracker.OriginalValues["Item3"] == Item3))
				{
					// don't record the original value if it's the same as the current value
					this.ChangeTracker.OriginalValues.Remove("Item3");
				}
				else
				{
					this.ChangeTracker.RecordOriginalValue("Item3", previousValue);
				}

				if (Item3 != null)
				{
					if (!Item3.ChangeTracker.ChangeTrackingEnabled)
						Item3.StartTracking();
				}
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void ItemParentChanged(Product previousValue, bool skipIdReset = false)
		{
			// These values could be set while the object graph is being deserialized.
			// Bail out if that's the case.
			if (IsDeserializing)
				return;
			
			// Maintain FK
			if (ItemParent != null)
				ItemParentId = ItemParent.Id;
				else if(!skipIdReset)
				ItemParentId = null;
			
			if (this.ChangeTracker.ChangeTrackingEnabled)
			{
				// This check handles the case where ItemParent is loaded lazily after the FK is set
				if (this.ChangeTracker.OriginalValues.ContainsKey("ItemParent")
					&& (this.ChangeTracker.OriginalValues["ItemParent"] == ItemParent))
				{
					// don't record the original value if it's the same as the current value
					this.ChangeTracker.OriginalValues.Remove("ItemParent");
				}
				else
				{
					this.ChangeTracker.RecordOriginalValue("ItemParent", previousValue);
				}

				if (ItemParent != null)
				{
					if (!ItemParent.ChangeTracker.ChangeTrackingEnabled)
						ItemParent.StartTracking();
				}
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void ProductStatusChanged(ProductStatus previousValue, bool skipIdReset = false)
		{
			// These values could be set while the object graph is being deserialized.
			// Bail out if that's the case.
			if (IsDeserializing)
				return;
			
			// Maintain FK
			if (this.ProductStatus != null)
				this.ProductStatusId = this.ProductStatus.Id;
				else if(!skipIdReset)
				this.ProductStatusId = null;
			
			if (this.ChangeTracker.ChangeTrackingEnabled)
			{
				// This check handles the case where ProductStatus is loaded lazily after the FK is set
				if (this.ChangeTracker.OriginalValues.ContainsKey("ProductStatus")
					&& (this.ChangeTracker.OriginalValues["ProductStatus"] == this.ProductStatus))
				{
					// don't record the original value if it's the same as the current value
					this.ChangeTracker.OriginalValues.Remove("ProductStatus");
				}
				else
				{
					this.ChangeTracker.RecordOriginalValue("ProductStatus", previousValue);
				}

				if (this.ProductStatus != null)
				{
					if (!this.ProductStatus.ChangeTracker.ChangeTrackingEnabled)
						this.ProductStatus.StartTracking();
				}
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void FixupSupplier(Supplier previousValue, bool skipIdReset = false)
		{
			// These values could be set while the object graph is being deserialized.
			// Bail out if that's the case.
			if (IsDeserializing)
				return;
			
			// Maintain collection integrity
			if (previousValue != null)
			{
				if (previousValue.Products.Contains(this))
					previousValue.Products.Remove(this);
			}
			if (this.Supplier != null)
			{
				if(!this.Supplier.Products.Contains(this))
					this.Supplier.Products.Add(this);
						SupplierId = this.Supplier.Id;
			}
			else if(!skipIdReset)
				SupplierId = null;
			
			if (this.ChangeTracker.ChangeTrackingEnabled)
			{
				// This check handles the case where Supplier is loaded lazily after the FK is set
				if (this.ChangeTracker.OriginalValues.ContainsKey("Supplier")
					&& (this.ChangeTracker.OriginalValues["Supplier"] == this.Supplier))
				{
					// don't record the original value if it's the same as the current value
					this.ChangeTracker.OriginalValues.Remove("Supplier");
				}
				else
				{
					this.ChangeTracker.RecordOriginalValue("Supplier", previousValue);
				}

				if (this.Supplier != null)
				{
					if (!this.Supplier.ChangeTracker.ChangeTrackingEnabled)
						this.Supplier.StartTracking();
				}
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void FixupDefaultImage(FileAttachement previousValue, bool skipIdReset = false)
		{
			// These values could be set while the object graph is being deserialized.
			// Bail out if that's the case.
			if (IsDeserializing)
				return;
			
			// Maintain FK
			if (DefaultImage != null)
				DefaultImageId = DefaultImage.Id;
				else if(!skipIdReset)
				DefaultImageId = null;
			
			if (this.ChangeTracker.ChangeTrackingEnabled)
			{
				// This check handles the case where DefaultImage is loaded lazily after the FK is set
				if (this.ChangeTracker.OriginalValues.ContainsKey("DefaultImage")
					&& (this.ChangeTracker.OriginalValues["DefaultImage"] == DefaultImage))
				{
					// don't record the original value if it's the same as the current value
					this.ChangeTracker.OriginalValues.Remove("DefaultImage");
				}
				else
				{
					this.ChangeTracker.RecordOriginalValue("DefaultImage", previousValue);
				}
				
				if (DefaultImage != null)
				{
					if (!DefaultImage.ChangeTracker.ChangeTrackingEnabled)
						DefaultImage.StartTracking();
				}
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void FixupBarCodes(Object sender, NotifyCollectionChangedEventArgs e)
		{
			// These values could be set while the object graph is being deserialized.
			// Bail out if that's the case.
			if (IsDeserializing)
				return;

			if (e.NewItems != null)
			{
            	foreach (BarCode item in e.NewItems)
            	{
					item.Product = this;

					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
							item.StartTracking();

						ChangeTracker.RecordAdditionToCollectionProperties("BarCodes", item);
					}
				}
			}
			if (e.OldItems != null)
			{
            	foreach (BarCode item in e.OldItems)
            	{
					if (ReferenceEquals(item.Product, this))
                		item.Product = null;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("BarCodes", item);
					}
				}
			}
		}
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void FixupProductComponents(Object sender, NotifyCollectionChangedEventArgs e)
		{
			// These values could be set while the object graph is being deserialized.
			// Bail out if that's the case.
			if (IsDeserializing)
				return;

			if (e.NewItems != null)
			{
            	foreach (ProductComponent item in e.NewItems)
            	{
					item.Parent = this;

					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
							item.StartTracking();

						ChangeTracker.RecordAdditionToCollectionProperties("ProductComponents", item);
					}
				}
			}
			if (e.OldItems != null)
			{
            	foreach (ProductComponent item in e.OldItems)
            	{
					if (ReferenceEquals(item.Parent, this))
                		item.Parent = null;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("ProductComponents", item);
					}
				}
			}
		}
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		private void FixupProductPrices(Object sender, NotifyCollectionChangedEventArgs e)
		{
			// These values could be set while the object graph is being deserialized.
			// Bail out if that's the case.
			if (IsDeserializing)
				return;

			if (e.NewItems != null)
			{
            	foreach (ProductPrice item in e.NewItems)
            	{
					item.Product = this;

					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
							item.StartTracking();

						ChangeTracker.RecordAdditionToCollectionProperties("Prices", item);
					}
				}
			}
			if (e.OldItems != null)
			{
            	foreach (ProductPrice item in e.OldItems)
            	{
					if (ReferenceEquals(item.Product, this))
                		item.Product = null;
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						ChangeTracker.RecordRemovalFromCollectionProperties("Prices", item);
					}
				}
			}
		}
		#endregion
	}
}
