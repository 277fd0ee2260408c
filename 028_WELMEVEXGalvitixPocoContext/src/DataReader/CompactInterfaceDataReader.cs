/*
 * Turns each CompactInterface into a row of nine values and appends it to the inherited rows list.
 * GetName names indexes 0 to 8 in the same order that AddPoco fills the array.
 */
using System;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public class CompactInterfaceDataReader : BaseDataReader, IBAFDataReader
  {
    public CompactInterfaceDataReader()
    {
    }

    public int FieldCount { get { return 9; } }

    public string GetName(int i)
    {
      switch (i)
      {
        case 0:
          return "ID";
        case 1:
          return "TimeStamp";
        case 2:
          return "IsActive";
        case 3:
          return "NbColumns";
        case 4:
          return "NbRows";
        case 5:
          return "Margin";
        case 6:
          return "Type";
        case 7:
          return "CVXSetupId";
        case 8:
          return "ShowHistory";
        default:
          // An index outside 0 to 8 returns an empty string.
          return string.Empty;
      }
    }

    public void AddPoco(IPoco poco)
    {
      CompactInterface c = (CompactInterface)poco;

      // CVXSetupId, at index 7, is the only value here that becomes DBNull.Value when it is null;
      // every other value goes in as it is.
      rows.Add(new object[] {
                c.Id,
                c.TimeStamp,
                c.IsActive,
                c.NbColumns,
                c.NbRows,
                c.Margin,
                c.Type,
                c.CVXSetupId != null ? (object)c.CVXSetupId : DBNull.Value,
                c.ShowHistory
            });

    }

  }
}
