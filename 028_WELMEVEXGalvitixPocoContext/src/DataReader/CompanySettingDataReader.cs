/*
 * Turns each CompanySetting into a row of five values and appends it to the inherited rows list.
 * GetName names indexes 0 to 4 in the same order that AddPoco fills the array.
 */
using System;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public class CompanySettingDataReader : BaseDataReader, IBAFDataReader
  {
    public CompanySettingDataReader()
    {
    }

    public int FieldCount { get { return 5; } }

    public string GetName(int i)
    {
      switch (i)
      {
        case 0:
          return "ID";
        case 1:
          return "TimeStamp";
        case 2:
          return "Module";
        case 3:
          return "Name";
        case 4:
          return "Value";
        default:
          return string.Empty;
      }
    }

    public void AddPoco(IPoco poco)
    {
      CompanySetting c = (CompanySetting)poco;

      // Only Value becomes DBNull.Value when it is null; Module and Name go in as they are.
      rows.Add(new object[] {
                c.Id,
                c.TimeStamp,
                c.Module,
                c.Name,
                c.Value != null ? (object)c.Value : DBNull.Value
            });

    }

  }
}
