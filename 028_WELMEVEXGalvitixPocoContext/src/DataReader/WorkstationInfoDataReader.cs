#region Used NameSpace

using System;
using WELMEVEX.Core.Poco;
// ReSharper disable RedundantUsingDirective
// ReSharper restore RedundantUsingDirective
using System.Collections.Concurrent;
using System.Data.Common;
using System.Data.Entity.Infrastructure;

#endregion Used NameSpace

#region WorkstationInfo Data Reader

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    /// <summary>
    /// Turns each WorkstationInfo into a row of four values; only GalvitixPath becomes a database
    /// null when missing.
    /// </summary>
    public class WorkstationInfoDataReader : BaseDataReader, IBAFDataReader
    {
        #region Constructor

        public WorkstationInfoDataReader()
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
            // Index order must match AddPoco, with the workstation name at 2 and the path at 3.
            switch (i)
            {
                case 0:
                    return ColumnName.Id;
                case 1:
                    return ColumnName.TimeStamp;
                case 2:
                    return ColumnName.WorkstationName;
                case 3:
                    return ColumnName.GalvitixPath;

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
            var workstationInfo = (WorkstationInfo)poco;


            ((ConcurrentBag<object[]>)rows).Add(new object[]
                {
                    workstationInfo.Id,
                    workstationInfo.TimeStamp,
                    workstationInfo.WorkstationName,
                    (object)workstationInfo.GalvitixPath ?? DBNull.Value, 
                }
            );
        }

        #endregion Public Attributs

        

    }
}

#endregion WorkstationInfo Data Reader
