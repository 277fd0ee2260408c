#region Used NameSpace

using System;
using WELMEVEX.Core.Poco;
// ReSharper disable RedundantUsingDirective
// ReSharper restore RedundantUsingDirective
using System.Collections.Concurrent;
using System.Data.Common;
using System.Data.Entity.Infrastructure;

#endregion Used NameSpace

#region WebPageType Data Reader

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    /// <summary>
    /// Turns each WebPageType into one row of nine values, in the same order as the column names
    /// returned by GetName.
    /// </summary>
    public class WebPageTypeDataReader : BaseDataReader, IBAFDataReader
    {
        #region Constructor

        public WebPageTypeDataReader()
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
        public int FieldCount => 9;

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
            // Each index here must match the position of the same value in the row built by
            // AddPoco; reordering one without the other puts values under the wrong column.
            switch (i)
            {
                case 0:
                    return ColumnName.Id;
                case 1:
                    return ColumnName.TimeStamp;
                case 2:
                    return ColumnName.IsActive;
                case 3:
                    return ColumnName.Sequence;
                case 4:
                    return ColumnName.Description_0;
                case 5:
                    return ColumnName.Description_1;
                case 6:
                    return ColumnName.Description_2;
                case 7:
                    return ColumnName.Description_3;
                case 8:
                    return ColumnName.Description_4;

                // Any index outside 0 to 8 yields an empty name instead of throwing.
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
            var webPageType = (WebPageType)poco;


            ((ConcurrentBag<object[]>)rows).Add(new object[]
                {
                    webPageType.Id,
                    webPageType.TimeStamp,
                    webPageType.IsActive,
                    webPageType.Sequence,
                    (object)webPageType.Description_0 ?? DBNull.Value, 
                    (object)webPageType.Description_1 ?? DBNull.Value, 
                    (object)webPageType.Description_2 ?? DBNull.Value, 
                    (object)webPageType.Description_3 ?? DBNull.Value, 
                    (object)webPageType.Description_4 ?? DBNull.Value, 
                }
            );
        }

        #endregion Public Attributs

        

    }
}

#endregion WebPageType Data Reader
