#region Used NameSpace

using System;
using WELMEVEX.Core.Poco;
// ReSharper disable RedundantUsingDirective
// ReSharper restore RedundantUsingDirective
using System.Collections.Concurrent;
using System.Data.Common;
using System.Data.Entity.Infrastructure;

#endregion Used NameSpace

#region XRMSetup Data Reader

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    /// <summary>
    /// Turns each XRMSetup into a row of three values: id, timestamp and the inactive-relationship
    /// display flag.
    /// </summary>
    public class XRMSetupDataReader : BaseDataReader, IBAFDataReader
    {
        #region Constructor

        public XRMSetupDataReader()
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
        public int FieldCount => 3;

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
            // Keep these three indexes aligned with the row order in AddPoco.
            switch (i)
            {
                case 0:
                    return ColumnName.Id;
                case 1:
                    return ColumnName.TimeStamp;
                case 2:
                    return ColumnName.DisplayInactiveRelationship;

                // Indexes outside 0 to 2 return an empty name.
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
            var xRMSetup = (XRMSetup)poco;


            // This row is added through rows directly, without the ConcurrentBag cast.
            rows.Add(new object[]
                {
                    xRMSetup.Id,
                    xRMSetup.TimeStamp,
                    xRMSetup.DisplayInactiveRelationship,
                }
            );
        }

        #endregion Public Attributs

        

    }
}

#endregion XRMSetup Data Reader
