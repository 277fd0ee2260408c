/*
 * Turns each CreditLine into a row of four values and appends it to the inherited rows list. The
 * values follow the order in which GetName names indexes 0 to 3, and any other index returns an
 * empty string.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public class CreditLineDataReader : BaseDataReader, IBAFDataReader
  {
    public CreditLineDataReader()
    {
    }

    public int FieldCount { get { return 4; } }

    public string GetName(int i)
    {
      switch (i)
      {
        case 0:
          return "ID";
        case 1:
          return "TimeStamp";
        case 2:
          return "Type";
        case 3:
          return "Limit";
        default:
          return string.Empty;
      }
    }

    public void AddPoco(IPoco poco)
    {
      CreditLine c = (CreditLine)poco;

      rows.Add(new object[] {
                c.Id,
                c.TimeStamp,
                c.Type,
                c.Limit
            });

    }

  }
}
