#region Used NameSpace

using System;
using WELMEVEX.Core.Poco;
// ReSharper disable RedundantUsingDirective
// ReSharper restore RedundantUsingDirective
using System.Collections.Concurrent;
using System.Data.Common;
using System.Data.Entity.Infrastructure;

#endregion Used NameSpace

#region WeeklyReportEntry Data Reader

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    /// <summary>
    /// Turns each WeeklyReportEntry into a row of four values; the setup id may be a database null,
    /// the entry id may not.
    /// </summary>
    public class WeeklyReportEntryDataReader : BaseDataReader, IBAFDataReader
    {
        #region Constructor

        public WeeklyReportEntryDataReader()
        {
        }

        #endregion Constructor

        #region Public Attributs

        /// <summary>
        /// Return the field count
        /// </summary>
        /// <value>
        /// FieldCount
        /// </value>
        public int FieldCount => 4;

        /// <summary>
        /// Get the Column name for the field to find.
        /// </summary>
        /// <value>
        /// The <see cref="string" />.
        /// </value>
        /// <param name="i">The Index.</param>
        /// <returns>The NAme of the Column </returns>
        public string GetName(int i)
        {
            // Index order must match AddPoco, so the setup id is at 2 and the entry id at 3.
            switch (i)
            {
                case 0:
                    return ColumnName.Id;
                case 1:
                    return ColumnName.TimeStamp;
                case 2:
                    return ColumnName.WeeklyReportAccountingSetupId;
                case 3:
                    return ColumnName.APEntryId;

                // Indexes outside 0 to 3 return an empty name.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Add the POCO to the Data Reader
        /// </summary>
        /// <param name="poco"></param>
        public void AddPoco(IPoco poco)
        {
            // Check the type
            var weeklyReportEntry = (WeeklyReportEntry)poco;


            ((ConcurrentBag<object[]>)rows).Add(new object[]
                {
                    weeklyReportEntry.Id,
                    weeklyReportEntry.TimeStamp,
                    (object)weeklyReportEntry.WeeklyReportAccountingSetupId ?? DBNull.Value, 
                    weeklyReportEntry.APEntryId,
                }
            );
        }

        #endregion Public Attributs

        

    }
}

#endregion WeeklyReportEntry Data Reader
