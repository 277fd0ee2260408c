#region Used NameSpace

using System;
using WELMEVEX.Core.Poco;
// ReSharper disable RedundantUsingDirective
// ReSharper restore RedundantUsingDirective
using System.Collections.Concurrent;
using System.Data.Common;
using System.Data.Entity.Infrastructure;

#endregion Used NameSpace

#region WeeklyReport Data Reader

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    /// <summary>
    /// Turns each WeeklyReport into one row of eleven values; only ClosedBy may be written as a
    /// database null.
    /// </summary>
    public class WeeklyReportDataReader : BaseDataReader, IBAFDataReader
    {
        #region Constructor

        public WeeklyReportDataReader()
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
        public int FieldCount => 11;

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
            // Index order must match the row order in AddPoco, so Date sits at 2 and Step at 10.
            switch (i)
            {
                case 0:
                    return ColumnName.Id;
                case 1:
                    return ColumnName.TimeStamp;
                case 2:
                    return ColumnName.Date;
                case 3:
                    return ColumnName.IsDateActive;
                case 4:
                    return ColumnName.StartedBy;
                case 5:
                    return ColumnName.StartDate;
                case 6:
                    return ColumnName.Number;
                case 7:
                    return ColumnName.ClosedBy;
                case 8:
                    return ColumnName.Type;
                case 9:
                    return ColumnName.Sort;
                case 10:
                    return ColumnName.Step;

                // Indexes outside 0 to 10 return an empty name rather than an error.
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
            var weeklyReport = (WeeklyReport)poco;


            ((ConcurrentBag<object[]>)rows).Add(new object[]
                {
                    weeklyReport.Id,
                    weeklyReport.TimeStamp,
                    weeklyReport.Date,
                    weeklyReport.IsDateActive,
                    weeklyReport.StartedBy,
                    weeklyReport.StartDate,
                    weeklyReport.Number,
                    (object)weeklyReport.ClosedBy ?? DBNull.Value, 
                    weeklyReport.Type,
                    weeklyReport.Sort,
                    weeklyReport.Step,
                }
            );
        }

        #endregion Public Attributs

        

    }
}

#endregion WeeklyReport Data Reader
