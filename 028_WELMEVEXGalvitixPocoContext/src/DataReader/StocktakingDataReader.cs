/*
 * Turns Stocktaking objects into eight-column rows for a BaseDataReader. GetName names each
 * ordinal, and AddPoco appends one object array per stocktaking to the inherited rows collection
 * in the same order, so the two lists must be changed together.
 */
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public class StocktakingDataReader : BaseDataReader, IBAFDataReader
  {
    public StocktakingDataReader()
      : base()
    {
    }

    public override int FieldCount => 8;

    public override string GetName(int i)
    {
      switch (i)
      {
        case 0:
          return "Id";
        case 1:
          return "TimeStamp";
        case 2:
          return "Sequence";
        case 3:
          return "CreationDate";
        case 4:
          return "LastModifiedDate";
        case 5:
          return "IsArchived";
        case 6:
          return "ProductMovementCostType";
        case 7:
          return "IsSegmentationOn";
        default:
          // Ordinals outside 0 to 7 return an empty string rather than throwing.
          return string.Empty;
      }
    }

    public void AddPoco(IPoco poco)
    {
      // Passing another IPoco type throws here and adds no row.
      var stocktaking = (Stocktaking)poco;
      // No value is mapped to DBNull, so all eight are stored as read; CreationDate is index 3 and
      // LastModifiedDate index 4, as GetName reports.
      rows.Add(new object[]
      {
        stocktaking.Id,
        stocktaking.TimeStamp,
        stocktaking.Sequence,
        stocktaking.CreationDate,
        stocktaking.LastModifiedDate,
        stocktaking.IsArchived,
        stocktaking.ProductMovementCostType,
        stocktaking.IsSegmentationOn
      });
    }
  }
}
