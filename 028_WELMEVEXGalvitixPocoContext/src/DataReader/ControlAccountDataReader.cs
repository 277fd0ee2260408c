/*
 * Turns each ControlAccount into a row of six values and appends it to the inherited rows list.
 * GetName names indexes 0 to 5 in the same order that AddPoco fills the array, so GetName(5) names
 * the AccountId value.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public class ControlAccountDataReader : BaseDataReader, IBAFDataReader
  {
    public ControlAccountDataReader()
    {
    }

    public int FieldCount { get { return 6; } }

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
          return "Ledger";
        case 4:
          return "IsWarningOn";
        case 5:
          return "AccountId";
        // An out-of-range index returns an empty string.
        default:
          return string.Empty;
      }
    }

    public void AddPoco(IPoco poco)
    {
      ControlAccount c = (ControlAccount)poco;

      rows.Add(new object[] {
                c.Id,
                c.TimeStamp,
                c.Type,
                c.Ledger,
                c.IsWarningOn,
                c.AccountId
            });

    }

  }
}
