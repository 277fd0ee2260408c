/*
 * Turns each Company into a row of six values and appends it to the inherited rows list. GetName
 * names indexes 0 to 5 in the same order that AddPoco fills the array.
 */
using System;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public class CompanyDataReader : BaseDataReader, IBAFDataReader
  {
    public CompanyDataReader()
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
          return "ContactId";
        case 3:
          return "GalvitixCompanyPath";
        case 4:
          return "Logo";
        case 5:
          return "Name";
        default:
          return string.Empty;
      }
    }

    public void AddPoco(IPoco poco)
    {
      Company c = (Company)poco;

      // ContactId goes in as it is. GalvitixCompanyPath, Logo and Name become DBNull.Value when
      // null, so the column gets a database null instead of a null reference.
      rows.Add(new object[] {
                c.Id,
                c.TimeStamp,
                c.ContactId,
                c.GalvitixCompanyPath != null ? (object)c.GalvitixCompanyPath : DBNull.Value,
                c.Logo != null ? (object)c.Logo : DBNull.Value,
                c.Name != null ? (object)c.Name : DBNull.Value
            });

    }

  }
}
