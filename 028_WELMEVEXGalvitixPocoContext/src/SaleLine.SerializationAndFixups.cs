using System;
using System.CodeDom.Compiler;
using WELMEVEX.Core.Poco;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext;
using A = global::A;

public partial class SaleLine : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
{
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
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
		get { return cf1c5295df91c7fd2d884ae4b5330c4a1; }
		private set { cf1c5295df91c7fd2d884ae4b5330c4a1 = value; }
	}

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[OnSerializing]
	[ExcludeFromCodeCoverage]
	public void OnSerializingMethod(StreamingContext context)
	{
		IsSerializing = true;
	}

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	[OnSerialized]
	public void OnSerializedMethod(StreamingContext context)
	{
		IsSerializing = false;
	}

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	protected virtual void ClearNavigationProperties()
	{
		Activity = null;
		BillToAddress = null;
		ProductCategory = null;
		Sale = null;
		OrderLine = null;
		SalesRep = null;
		SaleAmountTaxLines.Clear();
		Product = null;
		Location = null;
		ProductOtherQuantity = null;
		Unit = null;
		SCReasonCode = null;
		SCReasonCode1 = null;
		DeliveryCode = null;
		Item = null;
		Supplier = null;
		Fee = null;
		SaleLineSerialNumbers.Clear();
	}

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	private void FixupActivity(Activity value)
	{
		if (!(IsDeserializing))
		{
			if (this.Activity != null)
			{
				ActivityId = this.Activity.Id;
			}
			else
			{
				ActivityId = Guid.Empty;
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1585111))
					&& ChangeTracker.OriginalValues[A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1585111)] == (object)this.Activity)
				{
					ChangeTracker.OriginalValues.Remove(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1585111));
				}
				else
				{
					ChangeTracker.RecordOriginalValue(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1585111), value);
				}
				if (this.Activity != null)
				{
					if (!(this.Activity.ChangeTracker.ChangeTrackingEnabled))
					{
						this.Activity.StartTracking();
					}
				}
			}
		}
	}

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	private void FixupBillToAddress(Contact value, bool callFromLazyLoader = false)
	{
		if (!(IsDeserializing))
		{
			if (BillToAddress != null)
			{
				BillToAddressId = BillToAddress.Id;
			}
			else if (!(callFromLazyLoader))
			{
				BillToAddressId = null;
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1674308))
					&& ChangeTracker.OriginalValues[A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1674308)] == (object)BillToAddress)
				{
					ChangeTracker.OriginalValues.Remove(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1674308));
				}
				else
				{
					ChangeTracker.RecordOriginalValue(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1674308), value);
				}
				if (BillToAddress != null)
				{
					if (!(BillToAddress.ChangeTracker.ChangeTrackingEnabled))
					{
						BillToAddress.StartTracking();
					}
				}
			}
		}
	}

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	private void FixupProductCategory(ProductCategory value, bool callFromLazyLoader = false)
	{
		if (!(IsDeserializing))
		{
			if (ProductCategory != null)
			{
				ProductCategoryId = ProductCategory.Id;
			}
			else if (!(callFromLazyLoader))
			{
				ProductCategoryId = null;
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1652951))
					&& ChangeTracker.OriginalValues[A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1652951)] == (object)ProductCategory)
				{
					ChangeTracker.OriginalValues.Remove(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1652951));
				}
				else
				{
					ChangeTracker.RecordOriginalValue(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1652951), value);
				}
				if (ProductCategory != null)
				{
					if (!(ProductCategory.ChangeTracker.ChangeTrackingEnabled))
					{
						ProductCategory.StartTracking();
					}
				}
			}
		}
	}

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	private void FixupSale(Sale value)
	{
		if (!(IsDeserializing))
		{
			if (value != null)
			{
				if (value.SaleLines.Contains(this))
				{
					value.SaleLines.Remove(this);
				}
			}
			if (Sale != null)
			{
				if (!(Sale.SaleLines.Contains(this)))
				{
					Sale.SaleLines.Add(this);
				}
				SaleId = Sale.Id;
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1621067))
					&& ChangeTracker.OriginalValues[A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1621067)] == (object)Sale)
				{
					ChangeTracker.OriginalValues.Remove(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1621067));
				}
				else
				{
					ChangeTracker.RecordOriginalValue(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1621067), value);
				}
				if (Sale != null)
				{
					if (!(Sale.ChangeTracker.ChangeTrackingEnabled))
					{
						Sale.StartTracking();
					}
				}
			}
		}
	}

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	private void FixupOrderLine(SaleLine value, bool callFromLazyLoader = false)
	{
		if (!(IsDeserializing))
		{
			if (OrderLine != null)
			{
				OrderLineId = OrderLine.Id;
			}
			else if (!(callFromLazyLoader))
			{
				OrderLineId = null;
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1689880))
					&& ChangeTracker.OriginalValues[A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1689880)] == (object)OrderLine)
				{
					ChangeTracker.OriginalValues.Remove(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1689880));
				}
				else
				{
					ChangeTracker.RecordOriginalValue(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1689880), value);
				}
				if (OrderLine != null)
				{
					if (!(OrderLine.ChangeTracker.ChangeTrackingEnabled))
					{
						OrderLine.StartTracking();
					}
				}
			}
		}
	}

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	private void FixupSalesRep(SalesRep value, bool callFromLazyLoader = false)
	{
		if (!(IsDeserializing))
		{
			if (SalesRep != null)
			{
				SalesRepId = SalesRep.Id;
			}
			else if (!(callFromLazyLoader))
			{
				SalesRepId = null;
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1618540))
					&& ChangeTracker.OriginalValues[A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1618540)] == (object)SalesRep)
				{
					ChangeTracker.OriginalValues.Remove(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1618540));
				}
				else
				{
					ChangeTracker.RecordOriginalValue(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1618540), value);
				}
				if (SalesRep != null)
				{
					if (!(SalesRep.ChangeTracker.ChangeTrackingEnabled))
					{
						SalesRep.StartTracking();
					}
				}
			}
		}
	}

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	private void FixupProduct(Product value, bool callFromLazyLoader = false)
	{
		if (!(IsDeserializing))
		{
			if (Product != null)
			{
				ProductId = Product.Id;
			}
			else if (!(callFromLazyLoader))
			{
				ProductId = null;
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1626410))
					&& ChangeTracker.OriginalValues[A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1626410)] == (object)Product)
				{
					ChangeTracker.OriginalValues.Remove(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1626410));
				}
				else
				{
					ChangeTracker.RecordOriginalValue(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1626410), value);
				}
				if (Product != null)
				{
					if (!(Product.ChangeTracker.ChangeTrackingEnabled))
					{
						Product.StartTracking();
					}
				}
			}
		}
	}

	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	private void FixupLocation(Location value, bool callFromLazyLoader = false)
	{
		if (!(IsDeserializing))
		{
			if (Location != null)
			{
				LocationId = Location.Id;
			}
			else if (!(callFromLazyLoader))
			{
				LocationId = null;
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1642991))
					&& ChangeTracker.OriginalValues[A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1642991)] == (object)Location)
				{
					ChangeTracker.OriginalValues.Remove(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1642991));
				}
				else
				{
					ChangeTracker.RecordOriginalValue(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1642991), value);
				}
				if (Location != null)
				{
					if (!(Location.ChangeTracker.ChangeTrackingEnabled))
					{
						Location.StartTracking();
					}
				}
			}
		}
	}

	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	private void FixupProductOtherQuantity(ProductOtherQuantity value, bool callFromLazyLoader = false)
	{
		if (!(IsDeserializing))
		{
			if (ProductOtherQuantity != null)
			{
				ProductOtherQuantityId = ProductOtherQuantity.Id;
			}
			else if (!(callFromLazyLoader))
			{
				ProductOtherQuantityId = null;
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1689899))
					&& ChangeTracker.OriginalValues[A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1689899)] == (object)ProductOtherQuantity)
				{
					ChangeTracker.OriginalValues.Remove(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1689899));
				}
				else
				{
					ChangeTracker.RecordOriginalValue(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1689899), value);
				}
				if (ProductOtherQuantity != null)
				{
					if (!(ProductOtherQuantity.ChangeTracker.ChangeTrackingEnabled))
					{
						ProductOtherQuantity.StartTracking();
					}
				}
			}
		}
	}

	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	private void FixupUnit(Unit value, bool callFromLazyLoader = false)
	{
		if (!(IsDeserializing))
		{
			if (Unit != null)
			{
				UnitId = Unit.Id;
			}
			else if (!(callFromLazyLoader))
			{
				UnitId = null;
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1689940))
					&& ChangeTracker.OriginalValues[A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1689940)] == (object)Unit)
				{
					ChangeTracker.OriginalValues.Remove(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1689940));
				}
				else
				{
					ChangeTracker.RecordOriginalValue(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1689940), value);
				}
				if (Unit != null)
				{
					if (!(Unit.ChangeTracker.ChangeTrackingEnabled))
					{
						Unit.StartTracking();
					}
				}
			}
		}
	}

	[ExcludeFromCodeCoverage]
	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	private void FixupSCReasonCode(SCReasonCode value, bool callFromLazyLoader = false)
	{
		if (!(IsDeserializing))
		{
			if (SCReasonCode != null)
			{
				PriceChangeReasonId = SCReasonCode.Id;
			}
			else if (!(callFromLazyLoader))
			{
				PriceChangeReasonId = null;
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1689949))
					&& ChangeTracker.OriginalValues[A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1689949)] == (object)SCReasonCode)
				{
					ChangeTracker.OriginalValues.Remove(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1689949));
				}
				else
				{
					ChangeTracker.RecordOriginalValue(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1689949), value);
				}
				if (SCReasonCode != null)
				{
					if (!(SCReasonCode.ChangeTracker.ChangeTrackingEnabled))
					{
						SCReasonCode.StartTracking();
					}
				}
			}
		}
	}

	[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	[ExcludeFromCodeCoverage]
	private void FixupSCReasonCode1(SCReasonCode value, bool callFromLazyLoader = false)
	{
		if (!(IsDeserializing))
		{
			if (SCReasonCode1 != null)
			{
				ReturnReasonId = SCReasonCode1.Id;
			}
			else if (!(callFromLazyLoader))
			{
				ReturnReasonId = null;
			}
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1689974))
					&& ChangeTracker.OriginalValues[A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1689974)] == (object)SCReasonCode1)
				{
					ChangeTracker.OriginalValues.Remove(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1689974));
				}
				else
				{
					ChangeTracker.RecordOriginalValue(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(1689974), value);
				}
				if (SCReasonCode1 != null)
				{
					if (!(SCReasonCode1.ChangeTracker.ChangeTrackingEnabled))
					{
						SCReasonCode1.StartTracking();
					}
				}
			}
		}
	}

}
