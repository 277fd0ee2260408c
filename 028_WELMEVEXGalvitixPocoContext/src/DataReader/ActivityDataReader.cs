/*
 * Flattens Activity objects into eight-value rows in the inherited row store. The columns are Id,
 * TimeStamp, five description columns and IsActive. FieldCount, GetName and AddPoco share this
 * order. The descriptions are the only values converted to DBNull.Value when null.
 */
using System;

using System.Data;


using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;

using System.Collections.Concurrent;
using System.Linq.Expressions;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class ActivityDataReader : BaseDataReader, IBAFDataReader
    {
        public ActivityDataReader()
            : base()
        {
        }

        #region IDataReader members

        public int FieldCount
        {
            // Eight columns, kept equal to the number of GetName cases and the row length built in
            // AddPoco.
            get { return 8; }
        }

        /// <summary>
        /// Indexes 2 to 6 give "Description-0" to "Description-4", which are hyphenated, unlike the
        /// Description_0 to Description_4 property names. Index 7 gives "IsActive", the last
        /// element of each row.
        /// </summary>
        public string GetName(int i)
        {
            switch(i)
            {
                //Activity.Id)
                case 0: return "Id"; 
                //Activity.TimeStamp)
                case 1: return "TimeStamp"; 
                //Activity.Description_0)
                case 2: return "Description-0"; 
                //Activity.Description_1)
                case 3: return "Description-1"; 
                //Activity.Description_2)
                case 4: return "Description-2"; 
                //Activity.Description_3)
                case 5: return "Description-3"; 
                //Activity.Description_4)
                case 6: return "Description-4"; 
                //Activity.IsActive)
                case 7: return "IsActive"; 
                // Returns an empty string for any index outside 0 to 7.
                default: return string.Empty;
            }
        }
        #endregion IDataReader members

        /// <summary>
        /// Adds one row per call. The cast throws for a different IPoco type.
        /// </summary>
        public void AddPoco(IPoco poco)
        {
            Activity instance = (Activity)poco;
            var rows = this.rows;
            // Each description is null-checked, so a missing value becomes DBNull.Value at
            // positions 2 to 6. Id, TimeStamp and IsActive are added unchanged.
            rows.Add(new object[]
            {
                //Activity.Id
                instance.Id
                //Activity.TimeStamp
                , instance.TimeStamp
                //Activity.Description_0
                , instance.Description_0 == null ? (object)DBNull.Value : instance.Description_0
                //Activity.Description_1
                , instance.Description_1 == null ? (object)DBNull.Value : instance.Description_1
                //Activity.Description_2
                , instance.Description_2 == null ? (object)DBNull.Value : instance.Description_2
                //Activity.Description_3
                , instance.Description_3 == null ? (object)DBNull.Value : instance.Description_3
                //Activity.Description_4
                , instance.Description_4 == null ? (object)DBNull.Value : instance.Description_4
                //Activity.IsActive
                , instance.IsActive
            });
        }

    }
}
