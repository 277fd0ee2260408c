#region Used NameSpace

using System;
using WELMEVEX.Core.Poco;
// ReSharper disable RedundantUsingDirective
// ReSharper restore RedundantUsingDirective
using System.Collections.Concurrent;
using System.Data.Common;
using System.Data.Entity.Infrastructure;

#endregion Used NameSpace

#region WeeklyReportOnHoldPayment Data Reader

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    /// <summary>
    /// Turns each WeeklyReportOnHoldPayment into a row of five values; only the setup id becomes a
    /// database null when missing.
    /// </summary>
    public class WeeklyReportOnHoldPaymentDataReader : BaseDataReader, IBAFDataReader
    {
        #region Constructor

        public WeeklyReportOnHoldPaymentDataReader()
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
        public int FieldCount => 5;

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
            // Keep these indexes aligned with AddPoco, so Amount is always the fifth value at
            // index 4.
            switch (i)
            {
                case 0:
                    return ColumnName.Id;
                case 1:
                    return ColumnName.TimeStamp;
                case 2:
                    return ColumnName.WeeklyReportAccountingSetupId;
                case 3:
                    return ColumnName.PaymentModeId;
                case 4:
                    return ColumnName.Amount;

                // Indexes outside 0 to 4 return an empty name.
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
            var weeklyReportOnHoldPayment = (WeeklyReportOnHoldPayment)poco;


            ((ConcurrentBag<object[]>)rows).Add(new object[]
                {
                    weeklyReportOnHoldPayment.Id,
                    weeklyReportOnHoldPayment.TimeStamp,
                    (object)weeklyReportOnHoldPayment.WeeklyReportAccountingSetupId ?? DBNull.Value, 
                    weeklyReportOnHoldPayment.PaymentModeId,
                    weeklyReportOnHoldPayment.Amount,
                }
            );
        }

        #endregion Public Attributs

        

    }
}

#endregion WeeklyReportOnHoldPayment Data Reader
