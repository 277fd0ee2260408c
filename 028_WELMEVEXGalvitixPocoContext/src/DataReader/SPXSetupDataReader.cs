/*
 * Turns SPXSetup objects into rows of a tabular reader built on BaseDataReader: FieldCount and
 * GetName describe eight columns, and AddPoco appends one object array per setup to the inherited
 * rows collection. Names and values are matched only by position.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public class SPXSetupDataReader : BaseDataReader, IBAFDataReader
  {
    public SPXSetupDataReader()
      : base()
    {
    }

    public override int FieldCount => 8;

    public override string GetName(int i)
    {
      switch (i)
      {
        case 0:
          return "Id";
        case 1:
          return "TimeStamp";
        case 2:
          return "CompanyIdentification";
        case 3:
          return "CompanyKey";
        case 4:
          return "ErrorEmails";
        case 5:
          return "LogSynchroNb";
        case 6:
          return "CurrentSynchroTime";
        case 7:
          return "LastSynchro";
        default:
          // Any ordinal outside 0 to 7, such as 8 or -1, returns an empty string instead of
          // throwing.
          return string.Empty;
      }
    }

    public void AddPoco(IPoco poco)
    {
      // A poco of any other type makes this cast throw InvalidCastException, so no row is added.
      var sPXSetup = (SPXSetup)poco;
      // Null CompanyIdentification, CompanyKey or ErrorEmails are stored as DBNull.Value; the
      // other five values are stored as read.
      rows.Add(new object[]
      {
        sPXSetup.Id,
        sPXSetup.TimeStamp,
        (object)sPXSetup.CompanyIdentification ?? DBNull.Value,
        (object)sPXSetup.CompanyKey ?? DBNull.Value,
        (object)sPXSetup.ErrorEmails ?? DBNull.Value,
        sPXSetup.LogSynchroNb,
        sPXSetup.CurrentSynchroTime,
        sPXSetup.LastSynchro
      });
    }
  }
}
