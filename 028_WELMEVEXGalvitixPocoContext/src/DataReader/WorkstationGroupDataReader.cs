/*
 * Flattens WorkstationGroup objects into rows of ten values for a data reader. AddPoco casts the
 * incoming object and writes its properties in a fixed order. The descriptions and
 * SCOperationSetId become DBNull.Value when null, and the array is added to the inherited rows
 * collection. FieldCount and GetName describe the same order, so the three members must change
 * together.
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

#region WorkstationGroup Data Reader

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    /// <summary>
    /// LocationId is written without null substitution here, while SCOperationSetId still becomes
    /// DBNull.Value when it is null.
    /// </summary>
    public class WorkstationGroupDataReader : BaseDataReader, IBAFDataReader
    {
        #region Constructor

        /// <summary>
        /// Nothing is set up here; the rows collection comes from BaseDataReader.
        /// </summary>
        public WorkstationGroupDataReader()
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
        public int FieldCount => 10;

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
            // Only indexes 0 to 9 are mapped; anything else, for example 10 or -1, returns an
            // empty string.
            switch (i)
            {
                case 0:
                    return ColumnName.Id;
                case 1:
                    return ColumnName.TimeStamp;
                case 2:
                    return ColumnName.Number;
                case 3:
                    // Indexes 3 to 7 are the five descriptions, written as DBNull.Value when null.
                    return ColumnName.Description_0;
                case 4:
                    return ColumnName.Description_1;
                case 5:
                    return ColumnName.Description_2;
                case 6:
                    return ColumnName.Description_3;
                case 7:
                    return ColumnName.Description_4;
                case 8:
                    // Index 8 lines up with the ninth array entry in AddPoco, LocationId. Swapping
                    // cases here without reordering that array would label values with the wrong
                    // column.
                    return ColumnName.LocationId;
                case 9:
                    return ColumnName.SCOperationSetId;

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
            var workstationGroup = (WorkstationGroup)poco;


            ((ConcurrentBag<object[]>)rows).Add(new object[]
                {
                    workstationGroup.Id,
                    workstationGroup.TimeStamp,
                    workstationGroup.Number,
                    (object)workstationGroup.Description_0 ?? DBNull.Value, 
                    (object)workstationGroup.Description_1 ?? DBNull.Value, 
                    (object)workstationGroup.Description_2 ?? DBNull.Value, 
                    (object)workstationGroup.Description_3 ?? DBNull.Value, 
                    (object)workstationGroup.Description_4 ?? DBNull.Value, 
                    workstationGroup.LocationId,
                    (object)workstationGroup.SCOperationSetId ?? DBNull.Value, 
                }
            );
        }

        #endregion Public Attributs

        

    }
}

#endregion WorkstationGroup Data Reader
