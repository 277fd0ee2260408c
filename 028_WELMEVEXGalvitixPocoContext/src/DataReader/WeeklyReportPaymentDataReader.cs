#region Used NameSpace

using System;
using WELMEVEX.Core.Poco;
// ReSharper disable RedundantUsingDirective
// ReSharper restore RedundantUsingDirective
using System.Collections.Concurrent;
using System.Data.Common;
using System.Data.Entity.Infrastructure;

#endregion Used NameSpace

#region WeeklyReportPayment Data Reader

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    /// <summary>
    /// Turns each WeeklyReportPayment into a row of four values; a missing setup id is written as a
    /// database null.
    /// </summary>
    public class WeeklyReportPaymentDataReader : BaseDataReader, IBAFDataReader
    {
        #region Constructor

        public WeeklyReportPaymentDataReader()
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
            // Index order must match AddPoco, so the payment id is at 3.
            switch (i)
            {
                case 0:
                    return ColumnName.Id;
                case 1:
                    return ColumnName.TimeStamp;
                case 2:
                    return ColumnName.WeeklyReportAccountingSetupId;
                case 3:
                    return ColumnName.APPaymentId;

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
            var weeklyReportPayment = (WeeklyReportPayment)poco;


            // This row is added through rows directly, without the ConcurrentBag cast.
            rows.Add(new object[]
                {
                    weeklyReportPayment.Id,
                    weeklyReportPayment.TimeStamp,
                    (object)weeklyReportPayment.WeeklyReportAccountingSetupId ?? DBNull.Value, 
                    weeklyReportPayment.APPaymentId,
                }
            );
        }

        #endregion Public Attributs

        

    }
}

#endregion WeeklyReportPayment Data Reader
