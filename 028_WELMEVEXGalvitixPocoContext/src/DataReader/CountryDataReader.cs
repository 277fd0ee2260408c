/*
 * Turns each Country into a row of twelve values and appends it to the inherited rows list.
 * GetName names indexes 0 to 11 in the same order that AddPoco fills the array. The five Name_
 * columns take indexes 3 to 7, one for each numbered property.
 */
using System;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public class CountryDataReader : BaseDataReader, IBAFDataReader
  {
    public CountryDataReader()
    {
    }

    public int FieldCount { get { return 12; } }

    public string GetName(int i)
    {
      switch (i)
      {
        case 0:
          return "ID";
        case 1:
          return "TimeStamp";
        case 2:
          return "ISOCode";
        case 3:
          return "Name_0";
        case 4:
          return "Name_1";
        case 5:
          return "Name_2";
        case 6:
          return "Name_3";
        case 7:
          return "Name_4";
        case 8:
          return "CurrencyId";
        case 9:
          return "IsFixedCurrency";
        case 10:
          return "Sequence";
        case 11:
          return "IsActive";
        // Any index beyond 11, or below 0, returns an empty string.
        default:
          return string.Empty;
      }
    }

    public void AddPoco(IPoco poco)
    {
      Country c = (Country)poco;

      // Each Name_ value, CurrencyId and IsFixedCurrency become DBNull.Value when null, so a
      // country with no CurrencyId gives a database null at index 8. ISOCode, Sequence and
      // IsActive go in as they are.
      rows.Add(new object[] {
                c.Id,
                c.TimeStamp,
                c.ISOCode,
                c.Name_0 != null ? (object)c.Name_0 : DBNull.Value,
                            c.Name_1 != null ? (object)c.Name_1 : DBNull.Value,
                            c.Name_2 != null ? (object)c.Name_2 : DBNull.Value,
                            c.Name_3 != null ? (object)c.Name_3 : DBNull.Value,
                            c.Name_4 != null ? (object)c.Name_4 : DBNull.Value,
                            (c.CurrencyId != null ? (object)c.CurrencyId : DBNull.Value),
                            (c.IsFixedCurrency != null ? (object)c.IsFixedCurrency : DBNull.Value),
                c.Sequence,
                c.IsActive
            });

    }

  }
}
