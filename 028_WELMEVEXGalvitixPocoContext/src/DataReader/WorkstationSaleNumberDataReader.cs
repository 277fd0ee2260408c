#region Used NameSpace

using System;
using WELMEVEX.Core.Poco;
// ReSharper disable RedundantUsingDirective
// ReSharper restore RedundantUsingDirective
using System.Collections.Concurrent;
using System.Data.Common;
using System.Data.Entity.Infrastructure;

#endregion Used NameSpace

#region WorkstationSaleNumber Data Reader

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    /// <summary>
    /// Turns each WorkstationSaleNumber into a row of seven values, all passed as they are with no
    /// null conversion.
    /// </summary>
    public class WorkstationSaleNumberDataReader : BaseDataReader, IBAFDataReader
    {
        #region Constructor

        public WorkstationSaleNumberDataReader()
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
        public int FieldCount => 7;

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
            // The end number comes before the start number here; AddPoco uses the same order, so
            // swapping either side alone mixes up the range columns.
            switch (i)
            {
                case 0:
                    return ColumnName.Id;
                case 1:
                    return ColumnName.TimeStamp;
                case 2:
                    return ColumnName.SaleNumberEnd;
                case 3:
                    return ColumnName.SaleNumberStart;
                case 4:
                    return ColumnName.SaleNumberNext;
                case 5:
                    return ColumnName.WorkstationId;
                case 6:
                    return ColumnName.ARAccountingSetupId;

                // Indexes outside 0 to 6 return an empty name.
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
            var workstationSaleNumber = (WorkstationSaleNumber)poco;


            ((ConcurrentBag<object[]>)rows).Add(new object[]
                {
                    workstationSaleNumber.Id,
                    workstationSaleNumber.TimeStamp,
                    workstationSaleNumber.SaleNumberEnd,
                    workstationSaleNumber.SaleNumberStart,
                    workstationSaleNumber.SaleNumberNext,
                    workstationSaleNumber.WorkstationId,
                    workstationSaleNumber.ARAccountingSetupId,
                }
            );
        }

        #endregion Public Attributs

        

    }
}

#endregion WorkstationSaleNumber Data Reader
