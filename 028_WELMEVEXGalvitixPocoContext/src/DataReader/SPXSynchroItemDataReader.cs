/*
 * Turns SPXSynchroItem objects into five-column rows for a BaseDataReader. GetName names each
 * ordinal, and AddPoco appends one object array per item to the inherited rows collection in that
 * order.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public class SPXSynchroItemDataReader : BaseDataReader, IBAFDataReader
  {
    public SPXSynchroItemDataReader()
      : base()
    {
    }

    public override int FieldCount => 5;

    public override string GetName(int i)
    {
      switch (i)
      {
        case 0:
          return "Id";
        case 1:
          return "TimeStamp";
        case 2:
          return "LastSynchro";
        case 3:
          return "Type";
        case 4:
          return "SPXSetupId";
        default:
          // Ordinals outside 0 to 4 return an empty string.
          return string.Empty;
      }
    }

    public void AddPoco(IPoco poco)
    {
      // A poco of another type throws here, leaving rows unchanged.
      var sPXSynchroItem = (SPXSynchroItem)poco;
      // All five values are stored as read, with no DBNull mapping; Type is index 3 and SPXSetupId
      // index 4, as in GetName.
      rows.Add(new object[]
      {
        sPXSynchroItem.Id,
        sPXSynchroItem.TimeStamp,
        sPXSynchroItem.LastSynchro,
        sPXSynchroItem.Type,
        sPXSynchroItem.SPXSetupId
      }); 
    }
  }
}
