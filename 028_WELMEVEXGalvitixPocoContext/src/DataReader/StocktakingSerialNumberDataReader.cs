/*
 * Turns StocktakingSerialNumber objects into seven-column rows for a BaseDataReader. GetName names
 * each ordinal, and AddPoco appends one object array per serial number to the inherited rows
 * collection in matching order. Number and the two line references may be null and are then stored
 * as DBNull.Value.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public class StocktakingSerialNumberDataReader : BaseDataReader, IBAFDataReader
  {
    public StocktakingSerialNumberDataReader()
      : base()
    {
    }

    public override int FieldCount => 7;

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
          return "IsToCreate";
        case 4:
          return "IsToDelete";
        case 5:
          return "OwnerLineId";
        case 6:
          return "StocktakingLineId";
        default:
          // Ordinals outside 0 to 6 return an empty string rather than throwing.
          return string.Empty;
      }
    }

    public void AddPoco(IPoco poco)
    {
      // Passing another IPoco type throws here before anything reaches rows.
      var stocktakingSerialNumber = (StocktakingSerialNumber)poco;
      // Id, TimeStamp, IsToCreate and IsToDelete are stored as read; a null Number (2),
      // OwnerLineId (5) or StocktakingLineId (6) becomes DBNull.Value.
      rows.Add(new object[]
      {
        stocktakingSerialNumber.Id,
        stocktakingSerialNumber.TimeStamp,
        (object)stocktakingSerialNumber.Number ?? DBNull.Value,
        stocktakingSerialNumber.IsToCreate,
        stocktakingSerialNumber.IsToDelete,
        (object)stocktakingSerialNumber.OwnerLineId ?? DBNull.Value,
        (object)stocktakingSerialNumber.StocktakingLineId ?? DBNull.Value
      });
    }
  }
}
