/*
 * Turns SpecificationItem objects into ten-column rows for a BaseDataReader. GetName names each
 * ordinal, and AddPoco appends one object array per item to the inherited rows collection. The
 * five description columns occupy ordinals 5 to 9, Description_0 through Description_4, after the
 * identifying fields.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public class SpecificationItemDataReader : BaseDataReader, IBAFDataReader
  {
    public SpecificationItemDataReader()
      : base()
    {
    }

    public override int FieldCount => 10;

    public override string GetName(int i)
    {
      switch (i)
      {
        case 0:
          return "Id";
        case 1:
          return "TimeStamp";
        case 2:
          return "Value";
        case 3:
          return "Code";
        case 4:
          return "SpecificationId";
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
        default:
          // Ordinals outside 0 to 9 return an empty string instead of throwing.
          return string.Empty;
      }
    }

    public void AddPoco(IPoco poco)
    {
      // Any other IPoco type throws at this cast, so no partial row is added.
      var specificationItem = (SpecificationItem)poco;
      // Id, TimeStamp, Value, Code and SpecificationId are stored as read; each description that
      // is null becomes DBNull.Value, so an item with only Description_0 set yields DBNull at
      // indexes 6 to 9.
      rows.Add(new object[]
      {
        specificationItem.Id,
        specificationItem.TimeStamp,
        specificationItem.Value,
        specificationItem.Code,
        specificationItem.SpecificationId,
        (object)specificationItem.Description_0 ?? DBNull.Value,
        (object)specificationItem.Description_1 ?? DBNull.Value,
        (object)specificationItem.Description_2 ?? DBNull.Value,
        (object)specificationItem.Description_3 ?? DBNull.Value,
        (object)specificationItem.Description_4 ?? DBNull.Value
      });
    }
  }
}
