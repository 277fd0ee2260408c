/*
 * Turns SupplierProduct objects into twelve-column rows for a BaseDataReader. GetName names each
 * ordinal, and AddPoco appends one object array per product to the inherited rows collection in
 * the same order. The five description columns occupy ordinals 5 to 9, between ShippingDelay and
 * UnitId.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public class SupplierProductDataReader : BaseDataReader, IBAFDataReader
  {
    public SupplierProductDataReader()
      : base()
    {
    }

    public override int FieldCount => 12;

    public override string GetName(int i)
    {
      switch (i)
      {
        case 0:
          return "Id";
        case 1:
          return "TimeStamp";
        case 2:
          return "Number";
        case 3:
          return "UPC";
        case 4:
          return "ShippingDelay";
        case 5:
          return "Description_0";
        case 6:
          return "Description_1";
        case 7:
          return "Description_2";
        case 8:
          return "Description_3";
        case 9:
          return "Description_4";
        case 10:
          return "UnitId";
        case 11:
          return "SupplierId";
        default:
          // Ordinals outside 0 to 11 return an empty string rather than throwing.
          return string.Empty;
      }
    }

    public void AddPoco(IPoco poco)
    {
      // Any other IPoco type throws at this cast, and no row is added.
      var supplierProduct = (SupplierProduct)poco;
      // Id, TimeStamp, Number (2) and SupplierId (11) are stored as read; UPC, ShippingDelay, each
      // description and UnitId become DBNull.Value when null, so a product with no UPC and no unit
      // gets DBNull at indexes 3 and 10.
      rows.Add(new object[]
      {
        supplierProduct.Id,
        supplierProduct.TimeStamp,
        supplierProduct.Number,
        (object)supplierProduct.UPC ?? DBNull.Value,
        (object)supplierProduct.ShippingDelay ?? DBNull.Value,
        (object)supplierProduct.Description_0 ?? DBNull.Value,
        (object)supplierProduct.Description_1 ?? DBNull.Value,
        (object)supplierProduct.Description_2 ?? DBNull.Value,
        (object)supplierProduct.Description_3 ?? DBNull.Value,
        (object)supplierProduct.Description_4 ?? DBNull.Value,
        (object)supplierProduct.UnitId ?? DBNull.Value,
        supplierProduct.SupplierId
      });
    }
  }
}
