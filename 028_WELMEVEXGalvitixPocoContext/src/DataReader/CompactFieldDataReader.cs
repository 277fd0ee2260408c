/*
 * Turns each CompactField into a row of seven values and appends it to the inherited rows list.
 * GetName names positions 0 to 6, and AddPoco fills the array in the same order, so GetName(3)
 * names the ColumnPosition value.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public class CompactFieldDataReader : BaseDataReader, IBAFDataReader
  {
    public CompactFieldDataReader()
    {
    }

    public int FieldCount { get { return 7; } }

    public string GetName(int i)
    {
      switch (i)
      {
        case 0:
          return "ID";
        case 1:
          return "TimeStamp";
        case 2:
          return "FontMultiplier";
        case 3:
          return "ColumnPosition";
        case 4:
          return "RowPosition";
        case 5:
          return "CompactInterfaceId";
        case 6:
          return "IdentifierCode";
        default:
          return string.Empty;
      }
    }

    public void AddPoco(IPoco poco)
    {
      // Any poco that is not a CompactField makes this cast throw.
      CompactField c = (CompactField)poco;

      rows.Add(new object[] {
                c.Id,
                c.TimeStamp,
                c.FontMultiplier,
                c.ColumnPosition,
                c.RowPosition,
                c.CompactInterfaceId,
                c.IdentifierCode
            });

    }

  }
}
