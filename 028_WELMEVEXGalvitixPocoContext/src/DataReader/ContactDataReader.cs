/*
 * Turns each Contact into a row of fifteen values and appends it to the inherited rows list.
 * GetName names indexes 0 to 14 in the same order that AddPoco fills the array. The text fields,
 * including Name, WebSite, FirstNameCareOf, Comment and the four DefaultPhone fields, become
 * DBNull.Value when null. ID, TimeStamp, LanguageId and the flags go in as they are.
 */
using System;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public class ContactDataReader : BaseDataReader, IBAFDataReader
  {
    public ContactDataReader()
    {
    }

    /// <summary>
    /// Equals both the number of named cases in GetName and the length of each row. Changing one
    /// without the others shifts every later column.
    /// </summary>
    public int FieldCount { get { return 15; } }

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
          return "Name";
        case 4:
          return "LanguageId";
        case 5:
          return "WebSite";
        case 6:
          return "FirstNameCareOf";
        case 7:
          return "IsIndividual";
        case 8:
          return "IsInternal";
        case 9:
          return "Comment";
        case 10:
          return "DisplayComment";
        case 11:
          return "DefaultPhoneDetail";
        case 12:
          return "DefaultPhoneExtension";
        case 13:
          return "DefaultPhoneNumber";
        case 14:
          return "DefaultPhoneType";
        default:
          return string.Empty;
      }
    }

    public void AddPoco(IPoco poco)
    {
      // Any poco of another type makes this cast throw before a row is added.
      Contact c = (Contact)poco;

      rows.Add(new object[] {
                c.Id,
                c.TimeStamp,
                c.IsActive,
                c.Name != null ? (object)c.Name : DBNull.Value,
                c.LanguageId,
                c.WebSite != null ? (object)c.WebSite : DBNull.Value,
                c.FirstNameCareOf != null ? (object)c.FirstNameCareOf : DBNull.Value,
                c.IsIndividual,
                c.IsInternal,
                c.Comment != null ? (object)c.Comment : DBNull.Value,
                c.DisplayComment,
                c.DefaultPhoneDetail != null ? (object)c.DefaultPhoneDetail : DBNull.Value,
                c.DefaultPhoneExtension != null ? (object)c.DefaultPhoneExtension : DBNull.Value,
                c.DefaultPhoneNumber != null ? (object)c.DefaultPhoneNumber : DBNull.Value,
                c.DefaultPhoneType != null ? (object)c.DefaultPhoneType : DBNull.Value
            });

    }

  }
}
