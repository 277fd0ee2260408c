/*
 * Turns each CompanyStatus into a row of eight values and appends it to the inherited rows list:
 * ID, TimeStamp and six flags. GetName names indexes 0 to 7 in the same order that AddPoco fills
 * the array.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public class CompanyStatusDataReader : BaseDataReader, IBAFDataReader
  {
    public CompanyStatusDataReader()
    {
    }

    /// <summary>
    /// Must match the eight values AddPoco adds and the eight named cases in GetName.
    /// </summary>
    public int FieldCount { get { return 8; } }

    public string GetName(int i)
    {
      switch (i)
      {
        case 0:
          return "ID";
        case 1:
          return "TimeStamp";
        case 2:
          return "IsAPActive";
        case 3:
          return "IsARActive";
        case 4:
          return "IsAccountingActive";
        case 5:
          return "IsMultiCurrencyActive";
        case 6:
          return "IsActivityActive";
        case 7:
          return "IsInventoryActive";
        // Index 8 or above, or any negative index, returns an empty string.
        default:
          return string.Empty;
      }
    }

    public void AddPoco(IPoco poco)
    {
      CompanyStatus c = (CompanyStatus)poco;

      rows.Add(new object[] {
                c.Id,
                c.TimeStamp,
                c.IsAPActive,
                c.IsARActive,
                c.IsAccountingActive,
                c.IsMultiCurrencyActive,
                c.IsActivityActive,
                c.IsInventoryActive
            });

    }

  }
}
