/*
 * Flattens Workstation objects into rows of 22 values for a data reader. AddPoco casts the
 * incoming object to Workstation and writes its properties in a fixed order into an object array.
 * Nullable members become DBNull.Value, and the array is added to the inherited rows collection.
 * FieldCount and GetName describe that same order, so position i in every row carries the column
 * that GetName(i) names.
 */
#region Used NameSpace

using System;
using WELMEVEX.Core.Poco;
// ReSharper disable RedundantUsingDirective
// ReSharper restore RedundantUsingDirective
using System.Collections.Concurrent;
using System.Data.Common;
using System.Data.Entity.Infrastructure;

#endregion Used NameSpace

#region Workstation Data Reader

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    /// <summary>
    /// Column order is shared by three members: FieldCount, the GetName switch and the array in
    /// AddPoco. Adding or moving a column means changing all three together, or values end up under
    /// the wrong name.
    /// </summary>
    public class WorkstationDataReader : BaseDataReader, IBAFDataReader
    {
        #region Constructor

        /// <summary>
        /// Nothing is set up here; the rows collection that AddPoco fills is inherited from
        /// BaseDataReader.
        /// </summary>
        public WorkstationDataReader()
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
        public int FieldCount => 22;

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
            // Maps a column position to its name. Any index outside 0 to 21, such as -1 or 22,
            // falls to the default and gets an empty string rather than an exception.
            switch (i)
            {
                // Positions 0 and 1 hold Id and TimeStamp, the same first two columns used by
                // every reader in this namespace.
                case 0:
                    return ColumnName.Id;
                case 1:
                    return ColumnName.TimeStamp;
                case 2:
                    return ColumnName.Number;
                case 3:
                    // MachineName here and MachineSID at index 5 are written as DBNull.Value when
                    // null, while UserID at index 4 is passed through unchanged.
                    return ColumnName.MachineName;
                case 4:
                    return ColumnName.UserID;
                case 5:
                    return ColumnName.MachineSID;
                case 6:
                    // Indexes 6 to 10 are the five description columns; each becomes DBNull.Value
                    // in the row when missing.
                    return ColumnName.Description_0;
                case 7:
                    return ColumnName.Description_1;
                case 8:
                    return ColumnName.Description_2;
                case 9:
                    return ColumnName.Description_3;
                case 10:
                    return ColumnName.Description_4;
                case 11:
                    // Indexes 11 to 16 hold reference ids, and AddPoco writes DBNull.Value for any
                    // of them that is null.
                    return ColumnName.LocationId;
                case 12:
                    return ColumnName.SCSetupId;
                case 13:
                    return ColumnName.SCOperationSetId;
                case 14:
                    return ColumnName.WorkstationGroupId;
                case 15:
                    return ColumnName.POSServiceSetupId;
                case 16:
                    return ColumnName.CashRegisterId;
                case 17:
                    // LastUpdateTime is written as it is, with no null substitution, unlike
                    // LegacyCode and IPSTerminalNumber that follow it.
                    return ColumnName.LastUpdateTime;
                case 18:
                    return ColumnName.LegacyCode;
                case 19:
                    return ColumnName.IPSTerminalNumber;
                case 20:
                    // The last two indexes, 20 and 21, are flags passed through unchanged. Index
                    // 21 is FieldCount minus one, the highest index that returns a name.
                    return ColumnName.IsSecondDisplayActive;
                case 21:
                    return ColumnName.IsImagesSliderActive;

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
            var workstation = (Workstation)poco;


            ((ConcurrentBag<object[]>)rows).Add(new object[]
                {
                    workstation.Id,
                    workstation.TimeStamp,
                    workstation.Number,
                    (object)workstation.MachineName ?? DBNull.Value, 
                    workstation.UserID,
                    (object)workstation.MachineSID ?? DBNull.Value,
                    (object)workstation.Description_0 ?? DBNull.Value, 
                    (object)workstation.Description_1 ?? DBNull.Value, 
                    (object)workstation.Description_2 ?? DBNull.Value, 
                    (object)workstation.Description_3 ?? DBNull.Value, 
                    (object)workstation.Description_4 ?? DBNull.Value, 
                    (object)workstation.LocationId ?? DBNull.Value, 
                    (object)workstation.SCSetupId ?? DBNull.Value, 
                    (object)workstation.SCOperationSetId ?? DBNull.Value, 
                    (object)workstation.WorkstationGroupId ?? DBNull.Value, 
                    (object)workstation.POSServiceSetupId ?? DBNull.Value, 
                    (object)workstation.CashRegisterId ?? DBNull.Value, 
                    workstation.LastUpdateTime,
                    (object)workstation.LegacyCode ?? DBNull.Value, 
                    (object)workstation.IPSTerminalNumber ?? DBNull.Value, 
                    workstation.IsSecondDisplayActive,
                    workstation.IsImagesSliderActive,
                }
            );
        }

        #endregion Public Attributs

        

    }
}

#endregion Workstation Data Reader
