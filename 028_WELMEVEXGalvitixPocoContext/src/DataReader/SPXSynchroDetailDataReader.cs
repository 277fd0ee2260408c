/*
 * Turns SPXSynchroDetail objects into six-column rows for a BaseDataReader. GetName gives each
 * column's name by ordinal, and AddPoco appends one object array per detail to the inherited rows
 * collection in that same order.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public class SPXSynchroDetailDataReader : BaseDataReader, IBAFDataReader
  {
    public SPXSynchroDetailDataReader()
      : base()
    {
    }

    public override int FieldCount => 6;

    public override string GetName(int i)
    {
      switch (i)
      {
        case 0:
          return "Id";
        case 1:
          return "TimeStamp";
        case 2:
          return "IsChecked";
        case 3:
          return "Type";
        case 4:
          return "SPXSetupId";
        case 5:
          return "IsFrozen";
        default:
          // Ordinals outside 0 to 5 return an empty string rather than throwing.
          return string.Empty;
      }
    }

    public void AddPoco(IPoco poco)
    {
      // Passing any other IPoco type throws at this cast before anything is appended.
      var sPXSynchroDetail = (SPXSynchroDetail)poco;
      // No value here is mapped to DBNull, so all six are stored as read; for example, SPXSetupId
      // lands at index 4, matching GetName(4).
      rows.Add(new object[]
      {
        sPXSynchroDetail.Id,
        sPXSynchroDetail.TimeStamp,
        sPXSynchroDetail.IsChecked,
        sPXSynchroDetail.Type,
        sPXSynchroDetail.SPXSetupId,
        sPXSynchroDetail.IsFrozen
      }); 
    }
  }
}
