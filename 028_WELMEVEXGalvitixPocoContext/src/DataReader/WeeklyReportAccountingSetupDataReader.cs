#region Used NameSpace

using System;
using WELMEVEX.Core.Poco;
// ReSharper disable RedundantUsingDirective
// ReSharper restore RedundantUsingDirective
using System.Collections.Concurrent;
using System.Data.Common;
using System.Data.Entity.Infrastructure;

#endregion Used NameSpace

#region WeeklyReportAccountingSetup Data Reader

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    /// <summary>
    /// Turns each WeeklyReportAccountingSetup into a row of six values; no value in this row is
    /// converted to a database null.
    /// </summary>
    public class WeeklyReportAccountingSetupDataReader : BaseDataReader, IBAFDataReader
    {
        #region Constructor

        public WeeklyReportAccountingSetupDataReader()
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
        public int FieldCount => 6;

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
            // Keep these six indexes aligned with the row order in AddPoco, with the balance at 4
            // and the discount on hold at 5.
            switch (i)
            {
                case 0:
                    return ColumnName.Id;
                case 1:
                    return ColumnName.TimeStamp;
                case 2:
                    return ColumnName.WeeklyReportId;
                case 3:
                    return ColumnName.APAccountingSetupId;
                case 4:
                    return ColumnName.APBalance;
                case 5:
                    return ColumnName.APDiscountOnHold;

                // Indexes outside 0 to 5 return an empty name.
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
            var weeklyReportAccountingSetup = (WeeklyReportAccountingSetup)poco;


            // This row is added through rows directly, without the ConcurrentBag cast the other
            // readers use.
            rows.Add(new object[]
                {
                    weeklyReportAccountingSetup.Id,
                    weeklyReportAccountingSetup.TimeStamp,
                    weeklyReportAccountingSetup.WeeklyReportId,
                    weeklyReportAccountingSetup.APAccountingSetupId,
                    weeklyReportAccountingSetup.APBalance,
                    weeklyReportAccountingSetup.APDiscountOnHold,
                }
            );
        }

        #endregion Public Attributs

        

    }
}

#endregion WeeklyReportAccountingSetup Data Reader
