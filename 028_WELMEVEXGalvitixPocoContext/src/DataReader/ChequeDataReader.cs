/*
 * Turns each Cheque into a row of six values and appends it to the inherited rows list. The values
 * follow the order of the names GetName returns for indexes 0 to 5, and any other index returns an
 * empty string.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public class ChequeDataReader : BaseDataReader, IBAFDataReader
  {
    public ChequeDataReader()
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
          return "Ledger";
        case 3:
          return "Number";
        case 4:
          return "AccountId";
        case 5:
          return "IsDuplicable";
        default:
          return string.Empty;
      }
    }

    public void AddPoco(IPoco poco)
    {
      // Any poco that is not a Cheque makes this cast throw.
      Cheque c = (Cheque)poco;

      rows.Add(new object[] {
                c.Id,
                c.TimeStamp,
                                c.Ledger,
                                c.Number,
                                c.AccountId,
                                c.IsDuplicable
            });

    }

  }
}
