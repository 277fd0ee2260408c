/*
 * Turns each ChequeFormat into a row of fourteen values and appends it to the inherited rows list.
 * GetName names indexes 0 to 13 and returns an empty string for any other index. No value is
 * converted to DBNull, so each property goes in as it is.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public class ChequeFormatDataReader : BaseDataReader, IBAFDataReader
  {
    public ChequeFormatDataReader()
    {
    }

    /// <summary>
    /// Matches the fourteen entries in each row and the fourteen named cases.
    /// </summary>
    public int FieldCount { get { return 14; } }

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
          return "MaxTransactionLine";
        case 4:
          return "ChequeHeight";
        case 5:
          return "StubHeight";
        case 6:
          return "SecondStubHeight";
        case 7:
          return "FirstSection";
        case 8:
          return "SecondSection";
        case 9:
          return "ThirdSection";
        case 10:
          return "FirstSectionHeight";
        case 11:
          return "ThirdSectionHeight";
        case 12:
          return "ReportTemplateId";
        // SecondSectionHeight comes last, at index 13, rather than beside the other section
        // heights. AddPoco puts it in the same place, so the two must be moved together.
        case 13:
          return "SecondSectionHeight";
        default:
          return string.Empty;
      }
    }

    public void AddPoco(IPoco poco)
    {
      ChequeFormat c = (ChequeFormat)poco;

      rows.Add(new object[] {
                c.Id,
                c.TimeStamp,
                c.Ledger,
                c.MaxTransactionLine,
                c.ChequeHeight,
                c.StubHeight,
                c.SecondStubHeight,
                c.FirstSection,
                c.SecondSection,
                c.ThirdSection,
                c.FirstSectionHeight,
                c.ThirdSectionHeight,
                c.ReportTemplateId,
                c.SecondSectionHeight
            });

    }

  }
}
