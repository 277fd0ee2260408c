/*
 * Turns each CompanySequence into a row of four values and appends it to the inherited rows list.
 * The values follow the order in which GetName names indexes 0 to 3, and any other index returns
 * an empty string.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public class CompanySequenceDataReader : BaseDataReader, IBAFDataReader
  {
    public CompanySequenceDataReader()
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
          return "Value";
        case 3:
          return "SequenceType";
        default:
          return string.Empty;
      }
    }

    public void AddPoco(IPoco poco)
    {
      // Any poco that is not a CompanySequence makes this cast throw.
      CompanySequence c = (CompanySequence)poco;

      rows.Add(new object[] {
                c.Id,
                c.TimeStamp,
                c.Value,
                c.SequenceType
            });

    }

  }
}
