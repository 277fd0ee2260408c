/*
 * Turns StocktakingLine objects into thirty-column rows for a BaseDataReader. GetName names each
 * ordinal from Id at 0 to HasSerialNumber at 29, and AddPoco appends one object array per line to
 * the inherited rows collection. A value is tied to its column only by its position in that array,
 * so inserting a column means updating FieldCount, the GetName switch and the AddPoco array at the
 * same index.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public class StocktakingLineDataReader : BaseDataReader, IBAFDataReader
  {
    public StocktakingLineDataReader()
      : base()
    {
    }

    /// <summary>
    /// Must equal both the number of GetName cases and the length of the array built in AddPoco.
    /// </summary>
    public override int FieldCount => 30;

    public override string GetName(int i)
    {
      switch (i)
      {
        case 0:
          return "Id";
        case 1:
          return "TimeStamp";
        case 2:
          return "AverageCost";
        case 3:
          return "IsChecked";
        case 4:
          return "LastCost";
        case 5:
          return "NextCost";
        case 6:
          return "PhysicalQuantity";
        case 7:
          return "ProductCategoryNumber";
        case 8:
          return "ProductDescription";
        case 9:
          return "ProductId";
        case 10:
          return "ProductNumber";
        case 11:
          return "QuantityOnHand";
        case 12:
          return "ToBeTransferred";
        case 13:
          return "UserCost";
        case 14:
          return "BarCode";
        case 15:
          return "StocktakingId";
        case 16:
          return "IsProductActive";
        case 17:
          return "ItemParentId";
        case 18:
          return "PriceDecimalPlace";
        case 19:
          return "Item1Value";
        case 20:
          return "Item2Value";
        case 21:
          return "Item3Value";
        case 22:
          return "Position";
        case 23:
          return "CategorySequence";
        case 24:
          return "UnitCode";
        case 25:
          return "QuantityUndergoingRepair";
        case 26:
          return "QuantityReserved";
        case 27:
          return "QuantityDemonstration";
        case 28:
          return "IsProductSegmented";
        case 29:
          return "HasSerialNumber";
        default:
          // Ordinals outside 0 to 29 return an empty string instead of throwing.
          return string.Empty;
      }
    }

    public void AddPoco(IPoco poco)
    {
      // Any other IPoco type throws at this cast, so no row is appended.
      var stocktakingLine = (StocktakingLine)poco;
      // Ten entries turn null into DBNull.Value: ProductDescription (8), UserCost (13), BarCode
      // (14), ItemParentId (17), Item1Value to Item3Value (19 to 21), Position (22),
      // CategorySequence (23) and UnitCode (24). The other twenty, including the costs, quantities
      // and flags, are stored as read.
      rows.Add(new object[]
      {
        stocktakingLine.Id,
        stocktakingLine.TimeStamp,
        stocktakingLine.AverageCost,
        stocktakingLine.IsChecked,
        stocktakingLine.LastCost,
        stocktakingLine.NextCost,
        stocktakingLine.PhysicalQuantity,
        stocktakingLine.ProductCategoryNumber,
        (object)stocktakingLine.ProductDescription ?? DBNull.Value,
        stocktakingLine.ProductId,
        stocktakingLine.ProductNumber,
        stocktakingLine.QuantityOnHand,
        stocktakingLine.ToBeTransferred,
        (object)stocktakingLine.UserCost ?? DBNull.Value,
        (object)stocktakingLine.BarCode ?? DBNull.Value,
        stocktakingLine.StocktakingId,
        stocktakingLine.IsProductActive,
        (object)stocktakingLine.ItemParentId ?? DBNull.Value,
        stocktakingLine.PriceDecimalPlace,
        (object)stocktakingLine.Item1Value ?? DBNull.Value,
        (object)stocktakingLine.Item2Value ?? DBNull.Value,
        (object)stocktakingLine.Item3Value ?? DBNull.Value,
        (object)stocktakingLine.Position ?? DBNull.Value,
        (object)stocktakingLine.CategorySequence ?? DBNull.Value,
        (object)stocktakingLine.UnitCode ?? DBNull.Value,
        stocktakingLine.QuantityUndergoingRepair,
        stocktakingLine.QuantityReserved,
        stocktakingLine.QuantityDemonstration,
        stocktakingLine.IsProductSegmented,
        stocktakingLine.HasSerialNumber
      });
    }
  }
}
